/*
 * Wraps a store as a tree record, taking its ID string and local name, with the empty Guid string
 * as its parent ID.
 */
using Brarovo.Data;

namespace Brarovo.UI
{
    public class StoreTreeRecord : BaseTreeRecord
    {
        public StoreTreeRecord(Store source, bool check) : base(source, check)
        {
            ID = source.IdString;
            ParentID = System.Guid.Empty.ToString();
            Name = source.NameLocal;
        }
    }
}
