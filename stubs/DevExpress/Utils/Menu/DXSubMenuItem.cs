// Стенд DevExpress (Utils.Menu): написан по вызовам программы.
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
  /// <summary>Пункт меню с вложенными пунктами.</summary>
  public class DXSubMenuItem : DXMenuItem
  {
    /// <summary>
    /// The constructor is internal in this stub, while DevExpress lets any code create a
    /// DXSubMenuItem from a caption.
    /// </summary>
    internal DXSubMenuItem(string caption)
      : base(caption)
    {
      Items = new DXMenuItemCollection();
    }

    public DXMenuItemCollection Items { get; }

    internal override ToolStripItem CreateToolStripItem()
    {
      var item = (ToolStripMenuItem)base.CreateToolStripItem();
      foreach (DXMenuItem child in Items)
      {
        item.DropDownItems.Add(child.CreateToolStripItem());
      }
      return item;
    }

    /// <summary>Контекстное меню WinForms из пунктов.</summary>
    internal ContextMenuStrip CreateContextMenu()
    {
      var menu = new ContextMenuStrip();
      foreach (DXMenuItem child in Items)
      {
        menu.Items.Add(child.CreateToolStripItem());
      }
      return menu;
    }
  }
}
