using System.Collections.Generic;

namespace Brarovo.Data
{
  /// <summary>Остатки одного склада на дату.</summary>
  public class StoreBalance
  {
    public StoreBalance()
    {
      Amounts = new Dictionary<Product, decimal>();
      Sums = new Dictionary<Product, decimal>();
    }

    /// <summary>Количество каждого продукта в основных единицах (отрицательное, если расход больше прихода)</summary>
    public Dictionary<Product, decimal> Amounts { get; set; }

    /// <summary>Себестоимость остатка каждого продукта</summary>
    public Dictionary<Product, decimal> Sums { get; set; }
  }
}
