/*
 * Replaces the grid's selection with the given rows through
 * BrarovoGridExtentions.SelectRowsWithExpand. It shows only on the popup menu, where the rows come
 * from the provider's negative-remains handles. It is enabled by the base check.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using Brarovo.UI.Common.Properties;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.Common.Controls.NegativeRemainsMenuBuilder
{
    public class SelectRowsWithNegativeRemains : BaseNegativeRemainsAction
    {
        public SelectRowsWithNegativeRemains(INegativeRemainsMenuDataProvider dataProvider) : base(dataProvider)
        {
        }

        #region Implementation of INegativeRemainsAction

        public override string Text { get { return Resources.SelectRowsWithNegativeRemainsText; } }

        public override void OnItemClickAction(IEnumerable<int> selectedRows)
        {
            var view = DataProvider.GridView;
            view.ClearSelection();
            BrarovoGridExtentions.SelectRowsWithExpand(view, selectedRows.ToList());
        }

        /// <summary>
        /// Shown only on the popup menu, since on the grid the rows passed in would already be the
        /// current selection.
        /// </summary>
        public override NegativeRemainsActionsVisibleOn VisibleOn
        {
            get { return NegativeRemainsActionsVisibleOn.OnPopup; }
        }
        #endregion
    }
}
