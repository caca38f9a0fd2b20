using Brarovo.Data;

namespace Brarovo.UI
{
  /// <summary>Строка пополнения: сколько продукта заказать на склад.</summary>
  public class StoreReplenishmentItem
  {
    public Store Store { get; set; }

    public Product Product { get; set; }


    /// <summary>Остаток на дату расчета</summary>
    public decimal Balance { get; set; }

    /// <summary>Количество к заказу</summary>
    public decimal Amount { get; set; }

    public MeasureUnit MeasureUnit
    {
      get { return Product.MainUnit; }
    }
  }
}
