/*
 * Copies the chosen rows through the grid's clipboard helper. It first resets the view's selection
 * to exactly those rows, then copies, using a store-balance data former for that copy when the
 * view has store columns. The action is enabled only when the base check passes and the view is
 * one of two grid types that allows copying.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using Brarovo.UI.Common.Properties;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;

namespace Brarovo.UI.Common.Controls.NegativeRemainsMenuBuilder
{
    public class CopyToClipboardAction : BaseNegativeRemainsAction
    {
        public CopyToClipboardAction(INegativeRemainsMenuDataProvider dataProvider) : base(dataProvider)
        {
        }

        #region Implementation of INegativeRemainsAction

        public override string Text { get { return Resources.CopyToClipboardActionText; } }

        public override void OnItemClickAction([NotNull] IEnumerable<int> selectedRows)
        {
            var clipboard = DataProvider.Clipboard;
            // With no clipboard nothing happens, and the current selection is left as it was.
            if (clipboard == null) return;

            //Выделяем только нужные, попавшие в фильтр строки.
            var view = DataProvider.GridView;
            // The copy works on the view's selection, so the selection is cleared first and then
            // set to the given rows only.
            view.ClearSelection();
            BrarovoGridExtentions.SelectRowsWithExpand(view, selectedRows.ToList());

            // A column tagged with a Store marks a view with per-store balances; the former is
            // swapped only for this one copy and then restored, so later copies keep their usual
            // format.
            if (view.Columns.Any(col => col.Tag is Brarovo.Data.Store))
            {
                var brarovoClipboardDataFormer = clipboard.CilpboardDataFormer;
                clipboard.CilpboardDataFormer = new BrarovoGridClipboardStoreBalanceDataFormer(true); // с остатками
                clipboard.CopyToClipboard();
                clipboard.CilpboardDataFormer = brarovoClipboardDataFormer; // без остатков
                return;
            }
            clipboard.CopyToClipboard();
        }

        public override bool IsActionEnabled([NotNull] IEnumerable<int> selectedRows)
        {
            if (!base.IsActionEnabled(selectedRows)) return false;

            var gridView = DataProvider.GridView;

            bool allowCopy = false;

            var brarovoGridView = gridView as BrarovoGridView;
            var brarovoBandedView = gridView as BrarovoBandedGridView;

            // Any other view type leaves allowCopy false, so the action is disabled.
            if (brarovoGridView != null)
                allowCopy = brarovoGridView.AllowCopy;
            else if (brarovoBandedView != null)
                allowCopy = brarovoBandedView.AllowCopy;

            return allowCopy;
        }
        #endregion
    }
}
