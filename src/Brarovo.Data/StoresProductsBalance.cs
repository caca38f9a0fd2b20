/*
 * Maps each store to its StoreBalance of product amounts and sums; the map starts empty.
 */
using System.Collections.Generic;

namespace Brarovo.Data
{
  /// <summary>Остатки продуктов по складам на дату.</summary>
  public class StoresProductsBalance
  {
    public StoresProductsBalance()
    {
      Balances = new Dictionary<Store, StoreBalance>();
    }

    public Dictionary<Store, StoreBalance> Balances { get; set; }
  }
}
