/*
 * Builds a two-level checklist tree of non-deleted accounts. There is one root record per account
 * type, ordered by its position in AccountType.VALUES, and that type's accounts sit beneath it,
 * sorted by local name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI
{
  /// <summary>Дерево счетов: группы по типу счета, в них неудаленные счета.</summary>
  public class AccountTreeRecordFormer : ITreeDataCreate<Account>
  {
    public List<BaseTreeRecord> GetRecords(ICollection<Account> selectedItems)
    {
      var records = new List<BaseTreeRecord>();
      // Accounts whose Type is null are dropped here, so they appear nowhere in the tree.
      foreach (var group in EntityManager.INSTANCE.GetAllNotDeleted<Account>().Where(a => a.Type != null)
                                         .GroupBy(a => a.Type).OrderBy(g => AccountType.VALUES.IndexOf(g.Key)))
      {
        var accounts = group.OrderBy(a => a.NameLocal).ToList();
        // A group is checked only when every one of its accounts is in selectedItems.
        records.Add(new BaseTreeRecord(group.Key, accounts.All(selectedItems.Contains))
        {
          ID = group.Key._Value, ParentID = Guid.Empty.ToString(), Name = group.Key.GetLocalName()
        });
        // Each child's ParentID is the type's _Value, which links it to the group record above.
        records.AddRange(accounts.Select(a => new BaseTreeRecord(a, selectedItems.Contains(a))
        {
          ID = a.IdString, ParentID = group.Key._Value, Name = a.NameLocal
        }));
      }
      return records;
    }
  }
}
