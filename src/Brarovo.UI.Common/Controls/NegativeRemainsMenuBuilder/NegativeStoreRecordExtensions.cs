/*
 * Reports whether a record has a negative amount in any store; a null record gives false. Amounts
 * are compared after RoundAmountAsServer, so one that rounds to zero does not count.
 */
using System.Linq;
using Brarovo.Common;

namespace Brarovo.UI.Common.Controls.NegativeRemainsMenuBuilder
{
  public static class NegativeStoreRecordExtensions
  {
    /// <summary>Хотя бы на одном складе строки остаток отрицательный.</summary>
    public static bool IsRecordWithNegativeRemains(this INegativeStoreRecord record)
    {
      return record != null && record.GetAmountsByStores().Values.Any(amount => amount.RoundAmountAsServer() < 0);
    }
  }
}
