/*
 * Wraps a transaction type as a tree record, using its ID string and localized name, with the
 * empty Guid string as its parent ID.
 */
using System;
using Brarovo.Common.Localization;
using Brarovo.Data;

namespace Brarovo.UI
{
    public class TransactionTypeTreeRecord : BaseTreeRecord
    {
        public TransactionTypeTreeRecord(TransactionType type, bool check) : base(type, check)
        {
            ID = type.IdString;
            Name = type.GetLocalName();
            ParentID = Guid.Empty.ToString();
        }
    }
}
