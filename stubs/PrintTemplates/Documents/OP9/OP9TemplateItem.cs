// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка формы ОП-9.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Documents.OP9
{
  /// <summary>Строка формы ОП-9: движение товара.</summary>
  public class OP9TemplateItem
  {
    public OP9TemplateItem(string product, string code, string measureUnit, decimal startAmount, decimal startSum, decimal incomeAmount, decimal transferAmount, decimal writeoffAmount, decimal writeoffSum, decimal shortageAmount, decimal shortageSum, decimal endAmount, decimal endSum)
    {
      Product = product;
      Code = code;
      MeasureUnit = measureUnit;
      StartAmount = startAmount;
      StartSum = startSum;
      IncomeAmount = incomeAmount;
      TransferAmount = transferAmount;
      WriteoffAmount = writeoffAmount;
      WriteoffSum = writeoffSum;
      ShortageAmount = shortageAmount;
      ShortageSum = shortageSum;
      EndAmount = endAmount;
      EndSum = endSum;
    }

    [DisplayName("Товар")]
    public string Product { get; private set; }

    [DisplayName("Код")]
    public string Code { get; private set; }

    [DisplayName("Ед. изм.")]
    public string MeasureUnit { get; private set; }

    [DisplayName("Остаток на начало, кол-во")]
    public decimal StartAmount { get; private set; }

    [DisplayName("Остаток на начало, сумма")]
    public decimal StartSum { get; private set; }

    [DisplayName("Приход, кол-во")]
    public decimal IncomeAmount { get; private set; }

    [DisplayName("Внутреннее перемещение, кол-во")]
    public decimal TransferAmount { get; private set; }

    [DisplayName("Списание, кол-во")]
    public decimal WriteoffAmount { get; private set; }

    [DisplayName("Списание, сумма")]
    public decimal WriteoffSum { get; private set; }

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
