using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
  /// <summary>Стандартные пункты контекстного меню таблицы.</summary>
  public class DefaultMenuItemsFactory
  {
    public virtual IEnumerable<ToolStripItem> CreateItems(BrarovoGrid grid)
    {
      var view = grid.MainView as GridView;
      if (grid.ShowClipboardMenu && view != null)
      {
        yield return new ToolStripMenuItem("Копировать", null, (sender, e) => view.CopyToClipboard());
      }
    }
  }
}
