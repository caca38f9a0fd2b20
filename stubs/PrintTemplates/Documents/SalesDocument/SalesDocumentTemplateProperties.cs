// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): шапка акта реализации.
using System;
using System.ComponentModel;
using Brarovo.UI.PrintTemplates.Headers;

namespace Brarovo.UI.PrintTemplates.Documents.SalesDocument
{
  /// <summary>Шапка акта реализации.</summary>
  public class SalesDocumentTemplateProperties
  {
    public SalesDocumentTemplateProperties(PrintTemplateHeaderSettings headerSettings, string documentNumber, DateTime date, string pointsOfSale)
    {
      HeaderSettings = headerSettings;
      DocumentNumber = documentNumber;
      Date = date;
      PointsOfSale = pointsOfSale;
    }

    /// <summary>Реквизиты организации</summary>
    public PrintTemplateHeaderSettings HeaderSettings { get; private set; }

    [DisplayName("Номер документа")]
    public string DocumentNumber { get; private set; }

    [DisplayName("Дата")]
    public DateTime Date { get; private set; }

    [DisplayName("Точки продаж")]
    public string PointsOfSale { get; private set; }
  }
}
