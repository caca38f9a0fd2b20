// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): шапка отчета по сертификатам.
using System;
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Reports.Sertificate
{
  /// <summary>Шапка отчета по сертификатам.</summary>
  public class SertificateTemplateProperties
  {
    public SertificateTemplateProperties(DateTime dateFrom, DateTime dateTo)
    {
      DateFrom = dateFrom;
      DateTo = dateTo;
    }

    [DisplayName("Период с")]
    public DateTime DateFrom { get; private set; }

    [DisplayName("Период по")]
    public DateTime DateTo { get; private set; }
  }
}
