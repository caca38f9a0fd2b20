// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка акта реализации.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Documents.SalesDocument
{
  /// <summary>Строка акта реализации: продажи блюда.</summary>
  public class SalesDocumentTemplateItem
  {
    public SalesDocumentTemplateItem(string articleCode, string productName, decimal count, decimal averagePrice, decimal gain, decimal ndsRate, decimal sumWithoutVat, decimal sumVat, decimal costPrice, decimal sumCostPrice)
    {
      ArticleCode = articleCode;
      ProductName = productName;
      Count = count;
      AveragePrice = averagePrice;
      Gain = gain;
      NdsRate = ndsRate;
      SumWithoutVat = sumWithoutVat;
      SumVat = sumVat;
      CostPrice = costPrice;
      SumCostPrice = sumCostPrice;
    }

    [DisplayName("Артикул")]
    public string ArticleCode { get; private set; }

    [DisplayName("Блюдо")]
    public string ProductName { get; private set; }

    [DisplayName("Количество")]
    public decimal Count { get; private set; }

    [DisplayName("Средняя цена")]
    public decimal AveragePrice { get; private set; }

    [DisplayName("Выручка")]
    public decimal Gain { get; private set; }

    [DisplayName("Ставка НДС, %")]
    public decimal NdsRate { get; private set; }

    [DisplayName("Сумма без НДС")]
    public decimal SumWithoutVat { get; private set; }

    [DisplayName("Сумма НДС")]
    public decimal SumVat { get; private set; }

    [DisplayName("Себестоимость единицы")]
    public decimal CostPrice { get; private set; }

    [DisplayName("Себестоимость")]
    public decimal SumCostPrice { get; private set; }
  }
}
