// Стенд DevExpress (Utils.Menu): написан по вызовам программы.
using System;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
  /// <summary>Пункт контекстного меню.</summary>
  public class DXMenuItem
  {
    public DXMenuItem(string caption)
    {
      Caption = caption;
    }

    public DXMenuItem(string caption, EventHandler click)
      : this(caption)
    {
      if (click != null)
      {
        Click += click;
      }
    }

    /// <summary>
    /// Caption is internal in this stub, while DevExpress's DXMenuItem exposes it as a public
    /// property.
    /// </summary>
    internal string Caption { get; set; }

    public bool Enabled { get; set; } = true;

    public event EventHandler Click;

    internal void OnClick()
    {
      Click?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Пункт меню WinForms для показа.</summary>
    internal virtual ToolStripItem CreateToolStripItem()
    {
      var item = new ToolStripMenuItem(Caption) { Enabled = Enabled };
      item.Click += (sender, e) => OnClick();
      return item;
    }
  }
}
