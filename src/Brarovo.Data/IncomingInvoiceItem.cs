/*
 * Incoming invoice line carrying product, amounts, store, prices and VAT figures; the constructor
 * that takes a sum chains to the one without it and then sets Sum, which writes through to the
 * base item's sum.
 */
using System;

namespace Brarovo.Data
{
  /// <summary>Строка приходной накладной.</summary>
  public class IncomingInvoiceItem : DocumentItem
  {
    /// <summary>
    /// Parameterless constructor leaves every property at its default.
    /// </summary>
    public IncomingInvoiceItem()
    {
    }

    /// <summary>
    /// Chains to the shorter constructor first so all shared fields are set, then applies sum; a
    /// null sum ends up stored as 0 through the Sum setter.
    /// </summary>
    public IncomingInvoiceItem(Guid id, int num, Product product, decimal amount, MeasureUnit amountUnit, IncomingInvoice invoice,
                               Store store, string productCode, decimal? price, decimal? sum, MeasureUnit priceUnit, decimal? ndsSum,
                               string comment, string customsDeclarationNumber)
      : this(id, num, product, amount, amountUnit, invoice, store, productCode, price, priceUnit, ndsSum, comment, customsDeclarationNumber)
    {
      Sum = sum;
    }

    /// <summary>
    /// Leaves Sum, ContainerId, ActualAmount, NdsPercent, PriceWithoutNds and SumWithoutNds at
    /// their defaults.
    /// </summary>
    public IncomingInvoiceItem(Guid id, int num, Product product, decimal amount, MeasureUnit amountUnit, IncomingInvoice invoice,
                               Store store, string productCode, decimal? price, MeasureUnit priceUnit, decimal? ndsSum,
                               string comment, string customsDeclarationNumber)
    {
      Id = id;
      Num = num;
      Product = product;
      Amount = amount;
      AmountUnit = amountUnit;
      Invoice = invoice;
      Store = store;
      ProductCode = productCode;
      Price = price;
      PriceUnit = priceUnit;
      NdsSum = ndsSum;
      Comment = comment;
      CustomsDeclarationNumber = customsDeclarationNumber;
    }

    public Guid Id { get; set; }


    /// <summary>Номер строки</summary>
    public int Num { get; set; }

    public MeasureUnit AmountUnit { get; set; }

    public IncomingInvoice Invoice { get; set; }


    /// <summary>Склад строки</summary>
    public Store Store { get; set; }

    /// <summary>Код товара поставщика</summary>
    public string ProductCode { get; set; }

    /// <summary>Фасовка (Guid.Empty - без фасовки)</summary>
    public Guid ContainerId { get; set; }

    /// <summary>Фактическое количество</summary>
    public decimal ActualAmount { get; set; }

    public decimal? NdsPercent { get; set; }

    public decimal? NdsSum { get; set; }


    /// <summary>Цена с НДС</summary>
    public decimal? Price { get; set; }

    public decimal? PriceWithoutNds { get; set; }

    public MeasureUnit PriceUnit { get; set; }


    /// <summary>Сумма с НДС</summary>
    public new decimal? Sum
    {
      get { return base.Sum; }
      // Hides the base Sum with a nullable one; a null assigned here is written as 0, so setting
      // null and then reading Sum returns 0 rather than null.
      set { base.Sum = value.GetValueOrDefault(); }
    }

    public decimal? SumWithoutNds { get; set; }

    public string Comment { get; set; }

    public string CustomsDeclarationNumber { get; set; }
  }
}
