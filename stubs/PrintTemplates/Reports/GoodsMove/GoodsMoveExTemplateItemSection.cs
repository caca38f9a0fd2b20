// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): раздел строки расширенной оборотно-сальдовой ведомости.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Количество и сумма одного вида операций в строке расширенной ведомости.</summary>
  public class GoodsMoveExTemplateItemSection
  {
    public GoodsMoveExTemplateItemSection(decimal amount, decimal sum)
    {
      Amount = amount;
      Sum = sum;
    }

    /// <summary>Количество</summary>
    [DisplayName("кол-во")]
    public decimal Amount { get; private set; }

    /// <summary>Сумма</summary>
    [DisplayName("сумма")]
    public decimal Sum { get; set; }
  }
}
