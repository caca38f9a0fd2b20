// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): шапка формы ОП-2.
using System;
using System.ComponentModel;
using Brarovo.UI.PrintTemplates.Headers;

namespace Brarovo.UI.PrintTemplates.Documents.OP2
{
  /// <summary>Шапка формы ОП-2.</summary>
  public class OP2TemplateProperties
  {
    public OP2TemplateProperties(PrintTemplateHeaderSettings headerSettings, DateTime date, string documentNumber, string operationType)
    {
      HeaderSettings = headerSettings;
      Date = date;
      DocumentNumber = documentNumber;
      OperationType = operationType;
    }

    /// <summary>Реквизиты организации</summary>
    public PrintTemplateHeaderSettings HeaderSettings { get; private set; }

    [DisplayName("Дата")]
    public DateTime Date { get; private set; }

    [DisplayName("Номер документа")]
    public string DocumentNumber { get; private set; }

    [DisplayName("Вид операции")]
    public string OperationType { get; private set; }
  }
}
