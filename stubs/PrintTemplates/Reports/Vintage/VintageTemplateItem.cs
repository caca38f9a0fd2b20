// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка отчета о продажах.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Reports.Vintage
{
  /// <summary>Строка отчета о продажах: продажи блюда.</summary>
  public class VintageTemplateItem
  {
    public VintageTemplateItem(string num, string product, string measureUnit, decimal count, decimal averagePrice, decimal sumWithoutVat, decimal nds, decimal sum, decimal costPrice, decimal cost, decimal gain, decimal gainPercent, decimal grossProfit, decimal grossProfitPercent)
    {
      Num = num;
      Product = product;
      MeasureUnit = measureUnit;
      Count = count;
      AveragePrice = averagePrice;
      SumWithoutVat = sumWithoutVat;
      Nds = nds;
      Sum = sum;
      CostPrice = costPrice;
      Cost = cost;
      Gain = gain;
      GainPercent = gainPercent;
      GrossProfit = grossProfit;
      GrossProfitPercent = grossProfitPercent;
    }

    [DisplayName("Артикул")]
    public string Num { get; private set; }

    [DisplayName("Блюдо")]
    public string Product { get; private set; }

    [DisplayName("Ед. изм.")]
    public string MeasureUnit { get; private set; }

    [DisplayName("Количество")]
    public decimal Count { get; private set; }

    [DisplayName("Средняя цена")]
    public decimal AveragePrice { get; private set; }

    [DisplayName("Сумма без НДС")]
    public decimal SumWithoutVat { get; private set; }

    [DisplayName("НДС")]
    public decimal Nds { get; private set; }

    [DisplayName("Сумма")]
    public decimal Sum { get; private set; }

    [DisplayName("Себестоимость единицы")]
    public decimal CostPrice { get; private set; }

    [DisplayName("Себестоимость")]
    public decimal Cost { get; private set; }

    [DisplayName("Наценка без НДС")]
    public decimal Gain { get; private set; }

    [DisplayName("Наценка без НДС, доля")]
    public decimal GainPercent { get; private set; }

    [DisplayName("Валовая прибыль")]
    public decimal GrossProfit { get; private set; }

    [DisplayName("Валовая прибыль, доля")]
    public decimal GrossProfitPercent { get; private set; }
  }
}
