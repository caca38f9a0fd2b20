// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка оборотно-сальдовой ведомости.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Строка оборотно-сальдовой ведомости: товар.</summary>
  public class GoodsMoveTemplateItem
  {
    public GoodsMoveTemplateItem(string code, string product, string measureUnit, decimal startAmount, decimal startSum, decimal invoiceAmount, decimal invoiceSum, decimal salesAmount, decimal salesSum, decimal transferAmount, decimal transferSum, decimal writeoffAmount, decimal writeoffSum, decimal surplusAmount, decimal surplusSum, decimal shortageAmount, decimal shortageSum, decimal endAmount, decimal endSum)
    {
      Code = code;
      Product = product;
      MeasureUnit = measureUnit;
      StartAmount = startAmount;
      StartSum = startSum;
      InvoiceAmount = invoiceAmount;
      InvoiceSum = invoiceSum;
      SalesAmount = salesAmount;
      SalesSum = salesSum;
      TransferAmount = transferAmount;
      TransferSum = transferSum;
      WriteoffAmount = writeoffAmount;
      WriteoffSum = writeoffSum;
      SurplusAmount = surplusAmount;
      SurplusSum = surplusSum;
      ShortageAmount = shortageAmount;
      ShortageSum = shortageSum;
      EndAmount = endAmount;
      EndSum = endSum;
    }

    [DisplayName("Код")]
    public string Code { get; private set; }

    [DisplayName("Товар")]
    public string Product { get; private set; }

    [DisplayName("Ед. изм.")]
    public string MeasureUnit { get; private set; }

    [DisplayName("Остаток на начало, кол-во")]
    public decimal StartAmount { get; private set; }

    [DisplayName("Остаток на начало, сумма")]
    public decimal StartSum { get; private set; }

    [DisplayName("Приход, кол-во")]
    public decimal InvoiceAmount { get; private set; }

    [DisplayName("Приход, сумма")]
    public decimal InvoiceSum { get; private set; }

    [DisplayName("Реализация, кол-во")]
    public decimal SalesAmount { get; private set; }

    [DisplayName("Реализация, сумма")]
    public decimal SalesSum { get; private set; }

    [DisplayName("Внутреннее перемещение, кол-во")]
    public decimal TransferAmount { get; private set; }

    [DisplayName("Внутреннее перемещение, сумма")]
    public decimal TransferSum { get; private set; }

    [DisplayName("Списание, кол-во")]
    public decimal WriteoffAmount { get; private set; }

    [DisplayName("Списание, сумма")]
    public decimal WriteoffSum { get; private set; }

    [DisplayName("Излишки, кол-во")]
    public decimal SurplusAmount { get; private set; }

    [DisplayName("Излишки, сумма")]
    public decimal SurplusSum { get; private set; }

    [DisplayName("Недостача, кол-во")]
    public decimal ShortageAmount { get; private set; }

    [DisplayName("Недостача, сумма")]
    public decimal ShortageSum { get; private set; }

    [DisplayName("Остаток на конец, кол-во")]
    public decimal EndAmount { get; private set; }

    [DisplayName("Остаток на конец, сумма")]
    public decimal EndSum { get; private set; }
  }
}
