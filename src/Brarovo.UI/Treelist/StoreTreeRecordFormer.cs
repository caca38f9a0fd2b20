/*
 * Builds one tree record per store returned by StoreHelper.GetOwnedStores(), checking those found
 * in the selection.
 */
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI
{
    public class StoreTreeRecordFormer : ITreeDataCreate<Store>
    {
        public List<BaseTreeRecord> GetRecords(ICollection<Store> selectedItems)
        {
            var stores = new List<BaseTreeRecord>();
            // Selected stores that are not owned are not listed, so they cannot come back from a
            // later filter read.
            foreach (var store in StoreHelper.GetOwnedStores())
                stores.Add(new StoreTreeRecord(store, selectedItems.Contains(store)));

            return stores;
        }
    }
}
