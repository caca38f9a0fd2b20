// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): отчет по сертификатам.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Reports.Sertificate
{
  /// <summary>Печатная форма "Отчет по сертификатам".</summary>
  public class SertificateTemplateContainer : PrintTemplateContainer<SertificateTemplateProperties, SertificateTemplateItem>
  {
    public SertificateTemplateContainer(SertificateTemplateProperties properties, List<SertificateTemplateItem> items)
      : base("Отчет по сертификатам", properties, items)
    {
    }
  }
}
