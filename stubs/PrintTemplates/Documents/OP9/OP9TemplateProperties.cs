// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): шапка формы ОП-9.
using System;
using System.ComponentModel;
using Brarovo.UI.PrintTemplates.Headers;

namespace Brarovo.UI.PrintTemplates.Documents.OP9
{
  /// <summary>Шапка формы ОП-9.</summary>
  public class OP9TemplateProperties
  {
    public OP9TemplateProperties(PrintTemplateHeaderSettings headerSettings, string managementTypeCode, string economicActivityClassificationCode, DateTime dateFrom, DateTime dateTo, string worksManagerName)
    {
      HeaderSettings = headerSettings;
      ManagementTypeCode = managementTypeCode;
      EconomicActivityClassificationCode = economicActivityClassificationCode;
      DateFrom = dateFrom;
      DateTo = dateTo;
      WorksManagerName = worksManagerName;
    }

    /// <summary>Реквизиты организации</summary>
    public PrintTemplateHeaderSettings HeaderSettings { get; private set; }

    [DisplayName("Вид деятельности по ОКДП")]
    public string ManagementTypeCode { get; private set; }

    [DisplayName("Код по ОКВЭД")]
    public string EconomicActivityClassificationCode { get; private set; }

    [DisplayName("Период с")]
    public DateTime DateFrom { get; private set; }

    [DisplayName("Период по")]
    public DateTime DateTo { get; private set; }

    [DisplayName("Заведующий производством")]
    public string WorksManagerName { get; private set; }
  }
}
