using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI
{
  public partial class StoreBalanceManager
  {
    /// <summary>
    /// Строки "склад - продукт" для складов stores (в их порядке), у которых есть остатки: ненулевые остатки
    /// и остатки продуктов с минимумом или максимумом для склада (нулевые, если движения не было).
    /// </summary>
    private static void GetRecordsByStores(Dictionary<Store, StoreBalance> balances, IEnumerable<Store> stores, List<RecordByStore> result)
    {
      foreach (var store in stores.Where(balances.ContainsKey))
      {
        var balance = balances[store];
        foreach (var product in Product.GetAllNativeProducts())
        {
          decimal amount;
          balance.Amounts.TryGetValue(product, out amount);
          var hasLevels = product.MinimumValueForStore(store) != null || product.MaximumValueForStore(store) != null;
          if (amount != decimal.Zero || hasLevels)
          {
            decimal sum;
            balance.Sums.TryGetValue(product, out sum);
            result.Add(new RecordByStore(store, product, amount, sum));
          }
        }
      }
    }
  }
}
