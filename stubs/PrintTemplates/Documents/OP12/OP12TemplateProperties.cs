// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): шапка формы ОП-12.
using System.ComponentModel;
using Brarovo.UI.PrintTemplates.Headers;

namespace Brarovo.UI.PrintTemplates.Documents.OP12
{
  /// <summary>Шапка формы ОП-12.</summary>
  public class OP12TemplateProperties
  {
    public OP12TemplateProperties(PrintTemplateHeaderSettings headerSettings, string period, decimal totalCount, decimal totalSum, decimal totalCost, string totalSumInWords)
    {
      HeaderSettings = headerSettings;
      Period = period;
      TotalCount = totalCount;
      TotalSum = totalSum;
      TotalCost = totalCost;
      TotalSumInWords = totalSumInWords;
    }

    /// <summary>Реквизиты организации</summary>
    public PrintTemplateHeaderSettings HeaderSettings { get; private set; }

    [DisplayName("Период")]
    public string Period { get; private set; }

    [DisplayName("Итого, кол-во")]
    public decimal TotalCount { get; private set; }

    [DisplayName("Итого, сумма")]
    public decimal TotalSum { get; private set; }

    [DisplayName("Итого, себестоимость")]
    public decimal TotalCost { get; private set; }

    [DisplayName("Сумма прописью")]
    public string TotalSumInWords { get; private set; }
  }
}
