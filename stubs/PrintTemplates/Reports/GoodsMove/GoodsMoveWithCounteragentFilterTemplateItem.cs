// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка бланка заказа.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Строка бланка заказа: строка ведомости, приход от поставщика и возврат ему.</summary>
  public class GoodsMoveWithCounteragentFilterTemplateItem
  {
    public GoodsMoveWithCounteragentFilterTemplateItem(GoodsMoveTemplateItem item, decimal counteragentInvoiceAmount, decimal counteragentInvoiceSum, decimal counteragentReturnAmount, decimal counteragentReturnSum)
    {
      Item = item;
      CounteragentInvoiceAmount = counteragentInvoiceAmount;
      CounteragentInvoiceSum = counteragentInvoiceSum;
      CounteragentReturnAmount = counteragentReturnAmount;
      CounteragentReturnSum = counteragentReturnSum;
    }

    /// <summary>Строка оборотно-сальдовой ведомости</summary>
    public GoodsMoveTemplateItem Item { get; private set; }

    [DisplayName("Приход от поставщика, кол-во")]
    public decimal CounteragentInvoiceAmount { get; private set; }

    [DisplayName("Приход от поставщика, сумма")]
    public decimal CounteragentInvoiceSum { get; private set; }

    [DisplayName("Возврат поставщику, кол-во")]
    public decimal CounteragentReturnAmount { get; private set; }

    [DisplayName("Возврат поставщику, сумма")]
    public decimal CounteragentReturnSum { get; private set; }
  }
}
