// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка формы ОП-2.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Documents.OP2
{
  /// <summary>Строка формы ОП-2: реализация блюда.</summary>
  public class OP2TemplateItem
  {
    public OP2TemplateItem(int number, string num, string product, decimal count, decimal price, decimal sum, decimal? releasedAmount, decimal? releasedSum, decimal? outcome)
    {
      Number = number;
      Num = num;
      Product = product;
      Count = count;
      Price = price;
      Sum = sum;
      ReleasedAmount = releasedAmount;
      ReleasedSum = releasedSum;
      Outcome = outcome;
    }

    [DisplayName("№")]
    public int Number { get; private set; }

    [DisplayName("Артикул")]
    public string Num { get; private set; }

    [DisplayName("Блюдо")]
    public string Product { get; private set; }

    [DisplayName("Количество")]
    public decimal Count { get; private set; }

    [DisplayName("Цена")]
    public decimal Price { get; private set; }

    [DisplayName("Сумма")]
    public decimal Sum { get; private set; }

    [DisplayName("Отпущено, кол-во")]
    public decimal? ReleasedAmount { get; private set; }

    [DisplayName("Отпущено, сумма")]
    public decimal? ReleasedSum { get; private set; }

    [DisplayName("Выход")]
    public decimal? Outcome { get; private set; }
  }
}
