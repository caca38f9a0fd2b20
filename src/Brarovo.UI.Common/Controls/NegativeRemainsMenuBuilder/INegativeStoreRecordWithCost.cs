using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Common.Controls.NegativeRemainsMenuBuilder
{
  /// <summary>Строка остатков с себестоимостью остатка по складам.</summary>
  public interface INegativeStoreRecordWithCost : INegativeStoreRecord
  {
    Dictionary<Store, decimal> GetCostsByStores();
  }
}
