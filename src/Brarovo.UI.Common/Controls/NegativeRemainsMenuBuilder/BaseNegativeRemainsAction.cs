/*
 * Shared base for negative-remains menu actions. It keeps the data provider and turns grid row
 * handles into store records. By default an action shows on both the popup and the grid, and it is
 * enabled only when a chosen record has negative remains.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;

namespace Brarovo.UI.Common.Controls.NegativeRemainsMenuBuilder
{
    public abstract class BaseNegativeRemainsAction : INegativeRemainsAction
    {
        protected readonly INegativeRemainsMenuDataProvider DataProvider;

        protected BaseNegativeRemainsAction(INegativeRemainsMenuDataProvider dataProvider)
        {
            DataProvider = dataProvider;
        }

        #region Implementation of INegativeRemainsAction

        public abstract string Text { get; }

        public abstract void OnItemClickAction([NotNull] IEnumerable<int> selectedRows);

        public virtual NegativeRemainsActionsVisibleOn VisibleOn
        {
            get { return NegativeRemainsActionsVisibleOn.OnPopup | NegativeRemainsActionsVisibleOn.OnGrid; }
        }

        /// <summary>
        /// Returns true only when the handles resolve to at least one store record and one of them
        /// reports negative remains; an empty or unmatched selection gives false.
        /// </summary>
        public virtual bool IsActionEnabled([NotNull] IEnumerable<int> selectedRows)
        {
            var recs = GetStoreRecords(selectedRows);

            return recs.Any() && recs.Any(record => record.IsRecordWithNegativeRemains());
        }

        #endregion

        /// <summary>
        /// Maps handles through the grid view's GetRow in their given order and drops rows that are
        /// not INegativeStoreRecord; a null sequence gives an empty list instead of throwing.
        /// </summary>
        [NotNull]
        protected ICollection<INegativeStoreRecord> GetStoreRecords(IEnumerable<int> rowHandles)
        {
            if (rowHandles == null) return new List<INegativeStoreRecord>();

            return
                rowHandles.Select(rowHandle => DataProvider.GridView.GetRow(rowHandle) as INegativeStoreRecord)
                          .Where(rec => rec != null)
                          .ToList();
        }
    }
}
