using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Common.Controls.NegativeRemainsMenuBuilder
{
  /// <summary>Строка остатков, из которой действия с отрицательными остатками берут продукт и количества по складам.</summary>
  public interface INegativeStoreRecord
  {
    Product GetProduct();

    List<Store> GetStores();

    Dictionary<Store, decimal> GetAmountsByStores();
  }
}
