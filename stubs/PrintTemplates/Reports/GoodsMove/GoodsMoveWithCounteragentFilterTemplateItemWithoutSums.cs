// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка бланка заказа без сумм.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Строка бланка заказа без сумм: количества ведомости, приход от поставщика и возврат ему.</summary>
  public class GoodsMoveWithCounteragentFilterTemplateItemWithoutSums
  {
    public GoodsMoveWithCounteragentFilterTemplateItemWithoutSums(string code, string product, string measureUnit, decimal startAmount, decimal invoiceAmount, decimal salesAmount, decimal transferAmount, decimal writeoffAmount, decimal surplusAmount, decimal shortageAmount, decimal endAmount, decimal counteragentInvoiceAmount, decimal counteragentReturnAmount)
    {
      Code = code;
      Product = product;
      MeasureUnit = measureUnit;
      StartAmount = startAmount;
      InvoiceAmount = invoiceAmount;
      SalesAmount = salesAmount;
      TransferAmount = transferAmount;
      WriteoffAmount = writeoffAmount;
      SurplusAmount = surplusAmount;
      ShortageAmount = shortageAmount;
      EndAmount = endAmount;
      CounteragentInvoiceAmount = counteragentInvoiceAmount;
      CounteragentReturnAmount = counteragentReturnAmount;
    }

    [DisplayName("Код")]
    public string Code { get; private set; }

    [DisplayName("Товар")]
    public string Product { get; private set; }

    [DisplayName("Ед. изм.")]
    public string MeasureUnit { get; private set; }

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

    [DisplayName("Приход от поставщика, кол-во")]
    public decimal CounteragentInvoiceAmount { get; private set; }

    [DisplayName("Возврат поставщику, кол-во")]
    public decimal CounteragentReturnAmount { get; private set; }
  }
}
