// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка формы ОП-12.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Documents.OP12
{
  /// <summary>Строка формы ОП-12: реализация блюда.</summary>
  public class OP12TemplateItem
  {
    public OP12TemplateItem(int number, string code, string productName, string articleCode, decimal count, decimal price, decimal sum, decimal costPerUnit, decimal cost, string note)
    {
      Number = number;
      Code = code;
      ProductName = productName;
      ArticleCode = articleCode;
      Count = count;
      Price = price;
      Sum = sum;
      CostPerUnit = costPerUnit;
      Cost = cost;
      Note = note;
    }

    [DisplayName("№")]
    public int Number { get; private set; }

    [DisplayName("Код")]
    public string Code { get; private set; }

    [DisplayName("Блюдо")]
    public string ProductName { get; private set; }

    [DisplayName("Артикул")]
    public string ArticleCode { get; private set; }

    [DisplayName("Количество")]
    public decimal Count { get; private set; }

    [DisplayName("Цена")]
    public decimal Price { get; private set; }

    [DisplayName("Сумма")]
    public decimal Sum { get; private set; }

    [DisplayName("Себестоимость единицы")]
    public decimal CostPerUnit { get; private set; }

    [DisplayName("Себестоимость")]
    public decimal Cost { get; private set; }

    [DisplayName("Примечание")]
    public string Note { get; private set; }
  }
}
