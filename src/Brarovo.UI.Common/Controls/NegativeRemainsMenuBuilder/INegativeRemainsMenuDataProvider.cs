/*
 * Supplies the menu builder and its actions with the grid view, its existing menu items, an
 * optional clipboard, the document date and the row handles that hold negative remains.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using JetBrains.Annotations;
using Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;

namespace Brarovo.UI.Common.Controls.NegativeRemainsMenuBuilder
{
    public interface INegativeRemainsMenuDataProvider
    {
        /// <summary>
        /// The created invoice takes this date unless it falls before the period start, in which
        /// case the current time is used.
        /// </summary>
        DateTime Date { get; }

        /// <summary>Пункты контекстного меню из грида</summary>
        [NotNull]
        IEnumerable<ToolStripMenuItem> GridMenuItems { get; }

        /// <summary>Главное представление грида</summary>
        [NotNull]
        GridView GridView { get; }

        /// <summary>Буфер обмена, может быть null</summary>
        [CanBeNull]
        BrarovoGridClipboard Clipboard { get; }

        /// <summary>
        /// Row source for the popup menu's actions.
        /// </summary>
        [NotNull]
        IEnumerable<int> GetRowHandlesWithNegativeRemains();
    }
}
