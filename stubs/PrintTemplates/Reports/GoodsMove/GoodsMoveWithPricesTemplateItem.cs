// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка ведомости в ценах продажи.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Строка оборотно-сальдовой ведомости в ценах продажи: товар, цена и количества.</summary>
  public class GoodsMoveWithPricesTemplateItem
  {
    public GoodsMoveWithPricesTemplateItem(string code, string product, string measureUnit, decimal salePrice, decimal startAmount, decimal invoiceAmount, decimal salesAmount, decimal transferAmount, decimal writeoffAmount, decimal surplusAmount, decimal shortageAmount, decimal endAmount)
    {
      Code = code;
      Product = product;
      MeasureUnit = measureUnit;
      SalePrice = salePrice;
      StartAmount = startAmount;
      InvoiceAmount = invoiceAmount;
      SalesAmount = salesAmount;
      TransferAmount = transferAmount;
      WriteoffAmount = writeoffAmount;
      SurplusAmount = surplusAmount;
      ShortageAmount = shortageAmount;
      EndAmount = endAmount;
    }

    [DisplayName("Код")]
    public string Code { get; private set; }

    [DisplayName("Товар")]
    public string Product { get; private set; }

    [DisplayName("Ед. изм.")]
    public string MeasureUnit { get; private set; }

    [DisplayName("Цена продажи")]
    public decimal SalePrice { get; private set; }

    [DisplayName("Остаток на начало, кол-во")]
    public decimal StartAmount { get; private set; }

    [DisplayName("Приход, кол-во")]
    public decimal InvoiceAmount { get; private set; }

    [DisplayName("Реализация, кол-во")]
    public decimal SalesAmount { get; private set; }

    [DisplayName("Внутреннее перемещение, кол-во")]
    public decimal TransferAmount { get; private set; }

    [DisplayName("Списание, кол-во")]
    public decimal WriteoffAmount { get; private set; }

    [DisplayName("Излишки, кол-во")]
    public decimal SurplusAmount { get; private set; }

    [DisplayName("Недостача, кол-во")]
    public decimal ShortageAmount { get; private set; }

    [DisplayName("Остаток на конец, кол-во")]
    public decimal EndAmount { get; private set; }
  }
}
