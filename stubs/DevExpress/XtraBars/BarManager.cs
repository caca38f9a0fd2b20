// Стенд DevExpress (XtraBars): написан по вызовам программы.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
  /// <summary>
  /// Хозяин панелей и элементов меню формы: панели, пристыкованные сверху, становятся ToolStrip
  /// в верхней полосе (BarDockControl) или прямо в форме Form; элементы становятся их пунктами.
  /// </summary>
  public class BarManager : Component, ISupportInitialize, IDXMenuManager
  {
    private readonly Bars bars;
    private readonly BarManagerCategoriesCollection categories = new BarManagerCategoriesCollection();
    private readonly BarDockControls dockControls = new BarDockControls();
    private readonly BarItems items;
    private readonly List<ToolStrip> formToolStrips = new List<ToolStrip>();
    private int initCount;

    public BarManager()
    {
      bars = new Bars(this);
      items = new BarItems(this);
    }

    public BarManager(IContainer container)
      : this()
    {
      if (container != null)
        container.Add(this);
    }

    /// <summary>
    /// These flags, DockingEnabled and MainMenu are only stored in this stub, whereas DevExpress
    /// acts on them.
    /// </summary>
    public bool AllowMoveBarOnToolbar { get; set; }

    public bool AllowQuickCustomization { get; set; }

    public bool AllowShowToolbarsPopup { get; set; }

    public Bars Bars
    {
      get { return bars; }
    }

    public BarManagerCategoriesCollection Categories
    {
      get { return categories; }
    }

    public BarDockControls DockControls
    {
      get { return dockControls; }
    }

    public bool DockingEnabled { get; set; }

    public Control Form { get; set; }

    public BarItems Items
    {
      get { return items; }
    }

    public Bar MainMenu { get; set; }

    public int MaxItemId { get; set; }

    /// <summary>
    /// Меню, которое показывается по правой кнопке мыши над элементом управления.
    /// </summary>
    public void SetPopupContextMenu(Control control, PopupMenu menu)
    {
      // Each call adds another MouseUp handler, and passing null does not detach earlier menus.
      // DevExpress keeps one menu per control, and null clears it.
      control.MouseUp += (sender, e) =>
      {
        if (e.Button == MouseButtons.Right && menu != null)
          menu.ShowPopup(control.PointToScreen(e.Location));
      };
    }

    void ISupportInitialize.BeginInit()
    {
      initCount++;
    }

    void ISupportInitialize.EndInit()
    {
      if (initCount > 0)
        initCount--;
      RefreshBars();
    }

    /// <summary>
    /// Строит панели заново (вне BeginInit/EndInit дизайнера).
    /// </summary>
    internal void RefreshBars()
    {
      if (initCount > 0)
        return;

      var strips = new List<ToolStrip>();
      // Only Top-docked bars are built, whereas DevExpress also shows bars docked at other sides
      // or floating.
      foreach (var bar in bars.Where(b => b.DockStyle == BarDockStyle.Top))
      {
        var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Text = bar.Text ?? bar.BarName };
        bar.LinksPersistInfo.Fill(strip.Items, false);
        strips.Add(strip);
      }

      foreach (var strip in formToolStrips)
        strip.Dispose();
      formToolStrips.Clear();

      var top = dockControls.Items.FirstOrDefault(c => c.Dock == DockStyle.Top);
      foreach (var dockControl in dockControls.Items)
        dockControl.SetToolStrips(dockControl == top ? strips : new List<ToolStrip>());
      if (top == null && Form != null)
      {
        foreach (var strip in strips)
        {
          strip.Dock = DockStyle.Top;
          Form.Controls.Add(strip);
          formToolStrips.Add(strip);
        }
      }
    }
  }
}
