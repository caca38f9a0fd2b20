/*
 * Builds context menus for a grid. It copies the provider's own items and appends a
 * negative-remains submenu. The grid menu acts on the current selection, and the popup menu acts
 * on the rows that have negative remains. Each action appears only where its visibility flags
 * match, and its enabled state is computed when the menu is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JetBrains.Annotations;
using Brarovo.UI.Common.Properties;

namespace Brarovo.UI.Common.Controls.NegativeRemainsMenuBuilder
{
    public class NegativeRemainsMenuBuilder
    {
        private readonly INegativeRemainsMenuDataProvider dataProvider;

        public NegativeRemainsMenuBuilder(INegativeRemainsMenuDataProvider dataProvider)
        {
            this.dataProvider = dataProvider;
        }

        public IEnumerable<ToolStripMenuItem> GetGridMenuItems()
        {
            return GetMenuItems(NegativeRemainsActionsVisibleOn.OnGrid, GetSelectedRowsForMainView);
        }

        public IEnumerable<ToolStripMenuItem> GetPopupMenuItems()
        {
            return GetMenuItems(NegativeRemainsActionsVisibleOn.OnPopup, GetRowsWithNegativeRemains);
        }

        private IEnumerable<ToolStripMenuItem> GetMenuItems(NegativeRemainsActionsVisibleOn visibleOn,
                                                            Func<IEnumerable<int>> rowHandlesGetter)
        {
            // A new list is made, so adding the submenu does not change the provider's collection.
            var result = new List<ToolStripMenuItem>(dataProvider.GridMenuItems);

            var actions = GetNegativeRemainsActions();
            if (actions.Any())
            {
                var subMenu = new ToolStripMenuItem(Resources.NegativeRemainsCaption);

                foreach (var action in actions)
                {
                    // Flags are tested with a bitwise AND. The row-selection action has OnPopup
                    // only, so the grid menu gets three items and the popup menu gets four.
                    if (action == null || (action.VisibleOn & visibleOn) == 0) continue;

                    // A per-iteration local gives each click handler its own action to capture.
                    var localAction = action;
                    var menuItem = new ToolStripMenuItem(localAction.Text);

                    // The row getter runs again on click, so the action uses the rows as they are
                    // at that moment, not as they were when the menu was built.
                    menuItem.Click += (sender, args) => localAction.OnItemClickAction(rowHandlesGetter());
                    menuItem.Enabled = localAction.IsActionEnabled(rowHandlesGetter());

                    subMenu.DropDownItems.Add(menuItem);
                }

                result.Add(subMenu);
            }

            return result;
        }

        private IEnumerable<int> GetSelectedRowsForMainView()
        {
            return dataProvider.GridView.GetSelectedRows();
        }

        private IEnumerable<int> GetRowsWithNegativeRemains()
        {
            return dataProvider.GetRowHandlesWithNegativeRemains();
        }

        /// <summary>Возвращает нужные действия к нереализованным остаткам с их видимостью</summary>
        [NotNull]
        private ICollection<INegativeRemainsAction> GetNegativeRemainsActions()
        {
            // A fresh set of actions is made on every call, each sharing the same provider, in the
            // order the submenu lists them.
            return new List<INegativeRemainsAction>
                       {
                           new SelectRowsWithNegativeRemains(dataProvider),
                           new CopyToClipboardAction(dataProvider),
                           new CreateIncomingInvoiceAction(dataProvider),
                           new CreateIncomingInvoiceWithCostsAction(dataProvider)
                       };
        }
    }
}
