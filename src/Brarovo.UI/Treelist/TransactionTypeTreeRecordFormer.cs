/*
 * Builds one tree record for each entry of TransactionType.VALUES, checking each type found in the
 * selected collection.
 */
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI
{
    public class TransactionTypeTreeRecordFormer : ITreeDataCreate<TransactionType>
    {
        public List<BaseTreeRecord> GetRecords(ICollection<TransactionType> selectedTypes)
        {
            var types = new List<BaseTreeRecord>();
            // Contains relies on TransactionType equality, so a selected instance that is not
            // equal to a VALUES entry leaves that record unchecked.
            foreach (var transactionType in TransactionType.VALUES)
                types.Add(new TransactionTypeTreeRecord(transactionType, selectedTypes.Contains(transactionType)));

            return types;
        }
    }
}
