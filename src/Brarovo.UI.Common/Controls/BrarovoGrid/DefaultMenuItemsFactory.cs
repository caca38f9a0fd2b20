/*
 * Builds the grid's standard context-menu items each time the menu opens. It offers Copy when
 * ShowClipboardMenu is on, and a Columns submenu of visibility toggles when UseFieldChooser is on
 * and the pointer is off a data row. It adds Default view when DefaultLayoutClicked has
 * subscribers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
  /// <summary>Стандартные пункты контекстного меню таблицы.</summary>
  public class DefaultMenuItemsFactory
  {
    /// <summary>
    /// An iterator: items are created lazily as BrarovoGrid enumerates them, so each check reads
    /// the grid state at menu opening.
    /// </summary>
    public virtual IEnumerable<ToolStripItem> CreateItems(BrarovoGrid grid)
    {
      var view = grid.MainView as GridView;
      if (grid.ShowClipboardMenu && view != null)
      {
        yield return new ToolStripMenuItem("Копировать", null, (sender, e) => grid.Clipboard.CopyToClipboard());
      }
      // выбор колонок - как меню заголовков DevExpress: не на строке данных (там меню дает экран)
      if (grid.UseFieldChooser && view != null && !view.CalcHitInfo(grid.PointToClient(Control.MousePosition)).InDataRow)
      {
        var columnsItem = new ToolStripMenuItem("Колонки");
        // Only columns allowed in the customization form are listed.
        foreach (var column in view.Columns.Where(column => column.OptionsColumn.ShowInCustomizationForm))
        {
          // Per-iteration copy for the handler to capture.
          var shown = column;
          var item = new ToolStripMenuItem(string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption)
          {
            Checked = column.Visible,
            CheckOnClick = true
          };
          // Toggling the item shows or hides its column at once.
          item.CheckedChanged += (sender, e) => shown.Visible = item.Checked;
          columnsItem.DropDownItems.Add(item);
        }
        yield return columnsItem;
      }
      if (grid.HasDefaultLayoutHandlers)
      {
        yield return new ToolStripMenuItem("Вид по умолчанию", null, (sender, e) => grid.OnDefaultLayoutClicked());
      }
    }
  }
}
