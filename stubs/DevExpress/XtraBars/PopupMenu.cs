// Стенд DevExpress (XtraBars): написан по вызовам программы.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
  /// <summary>
  /// Всплывающее меню: перед каждым показом (после BeforePopup) собирает ContextMenuStrip из своих элементов.
  /// </summary>
  public class PopupMenu : Component, ISupportInitialize, IDXDropDownControl
  {
    private readonly LinksInfo links = new LinksInfo(null);
    private ContextMenuStrip menu;

    public PopupMenu()
    {
    }

    public PopupMenu(IContainer container)
      : this()
    {
      if (container != null)
        container.Add(this);
    }

    public LinksInfo LinksPersistInfo
    {
      get { return links; }
    }

    public BarManager Manager { get; set; }

    public string Name { get; set; }

    public event CancelEventHandler BeforePopup;

    public event EventHandler Popup;

    /// <summary>
    /// Returns nothing here; DevExpress returns the new BarItemLink.
    /// </summary>
    public void AddItem(BarItem item)
    {
      links.Add(new LinkPersistInfo(item));
    }

    /// <summary>
    /// Показывает меню в точке экрана.
    /// </summary>
    public void ShowPopup(Point screenPosition)
    {
      Show(null, screenPosition);
    }

    void IDXDropDownControl.Show(IDXMenuManager manager, Control control, Point pos)
    {
      Show(control, pos);
    }

    private void Show(Control control, Point screenPosition)
    {
      var cancel = new CancelEventArgs();
      var beforePopup = BeforePopup;
      if (beforePopup != null)
        beforePopup(this, cancel);
      if (cancel.Cancel)
        return;

      if (menu == null)
        menu = new ContextMenuStrip();
      links.Fill(menu.Items, true);
      if (!menu.Items.Cast<ToolStripItem>().Any(i => i.Available))
        return;

      if (control != null)
        menu.Show(control, control.PointToClient(screenPosition));
      else
        menu.Show(screenPosition);

      var popup = Popup;
      if (popup != null)
        popup(this, EventArgs.Empty);
    }

    void ISupportInitialize.BeginInit()
    {
    }

    void ISupportInitialize.EndInit()
    {
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && menu != null)
      {
        LinksInfo.Clear(menu.Items);
        menu.Dispose();
        menu = null;
      }
      base.Dispose(disposing);
    }
  }
}
