using System;
using Brarovo.Data;

namespace Brarovo.UI.SalesReports
{
  /// <summary>
  /// Строка отчета о продажах: продажи товара (за период или за день) и рассчитанные из них показатели.
  /// Выручка, количество и валовая прибыль задаются (для сводных строк графика), остальное считается из них.
  /// </summary>
  public class SalesRecord
  {
    /// <summary>Строка по продажам сервера.</summary>
    public SalesRecord(DishSale sale)
      : this(sale.Product)
    {
      Sale = sale;
      Date = sale.Date;
      Count = sale.Amount;
      Gain = sale.Sum.GetValueOrDefault();
      DiscountSum = sale.DiscountSum;
      DishNds = sale.VatSum;
      DishNdsRate = sale.VatPercent;
      Cost = sale.Cost;
      Conception = sale.Conception;
      GrossProfit = Gain - Cost;
      GrossProfitWithoutNds = GainWithOutNDS - Cost;
    }

    /// <summary>Пустая строка товара (сводные значения задаются потом).</summary>
    public SalesRecord(Product product)
    {
      OriginalProduct = product;
      Sale = new DishSale { Product = product };
    }

    /// <summary>Продажи сервера</summary>
    public DishSale Sale { get; private set; }

    public Product OriginalProduct { get; private set; }


    /// <summary>Название товара</summary>
    public string Product
    {
      get { return OriginalProduct.NameLocal; }
    }

    /// <summary>Артикул</summary>
    public string Num
    {
      get { return OriginalProduct.Num; }
    }

    public string Category
    {
      get { return OriginalProduct.Category == null ? null : OriginalProduct.Category.NameLocal; }
    }

    public string ParentGroup
    {
      get { return OriginalProduct.Parent == null ? null : OriginalProduct.Parent.NameLocal; }
    }

    public string ProductFullName
    {
      get { return OriginalProduct.NameLocal; }
    }

    public string ProductEnglishFullName
    {
      get { return OriginalProduct.NameLocal; }
    }

    public DateTime? Date { get; private set; }

    public Conception Conception { get; private set; }


    /// <summary>Количество</summary>
    public decimal Count { get; set; }

    /// <summary>Выручка (со скидкой)</summary>
    public decimal Gain { get; set; }

    public decimal DiscountSum { get; private set; }


    /// <summary>Выручка без скидки</summary>
    public decimal GainWithoutDiscount
    {
      get { return Gain + DiscountSum; }
    }

    public decimal DishNds { get; private set; }

    public decimal DishNdsRate { get; private set; }


    /// <summary>Выручка без НДС</summary>
    public decimal GainWithOutNDS
    {
      get { return Gain - DishNds; }
    }

    /// <summary>Себестоимость проданного</summary>
    public decimal Cost { get; private set; }

    /// <summary>Выручка минус себестоимость</summary>
    public decimal GrossProfit { get; set; }

    /// <summary>Выручка без НДС минус себестоимость</summary>
    public decimal GrossProfitWithoutNds { get; set; }

    /// <summary>Доля в выручке, % (пересчитывается отчетом)</summary>
    public decimal GainPercent { get; set; }

    public decimal AvrPrice
    {
      get { return Ratio(Gain, Count); }
    }

    public decimal AvrPriceWithoutDiscount
    {
      get { return Ratio(GainWithoutDiscount, Count); }
    }

    /// <summary>Средняя скидка (доля)</summary>
    public decimal AvrDiscount
    {
      get { return Ratio(DiscountSum, GainWithoutDiscount); }
    }

    /// <summary>Себестоимость единицы</summary>
    public decimal CostPrice
    {
      get { return Ratio(Cost, Count); }
    }

    /// <summary>Себестоимость к выручке (доля)</summary>
    public decimal CostPricePercent
    {
      get { return Ratio(Cost, Gain); }
    }

    /// <summary>Себестоимость к выручке без НДС (доля)</summary>
    public decimal CostPricePercentNds
    {
      get { return Ratio(Cost, GainWithOutNDS); }
    }

    /// <summary>Наценка, %</summary>
    public decimal ExtraCharge
    {
      get { return Ratio(GrossProfit, Cost) * 100; }
    }

    /// <summary>Наценка без НДС, %</summary>
    public decimal ExtraChargeWithoutNds
    {
      get { return Ratio(GrossProfitWithoutNds, Cost) * 100; }
    }

    private static decimal Ratio(decimal value, decimal denominator)
    {
      return denominator == decimal.Zero ? decimal.Zero : value / denominator;
    }
  }
}
