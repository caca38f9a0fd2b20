// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
using System;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
  public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

  /// <summary>Показ контекстного меню: меню показывается, если Allow и в Menu есть пункты.</summary>
  public class PopupMenuShowingEventArgs : EventArgs
  {
    internal PopupMenuShowingEventArgs(GridHitInfo hitInfo, GridViewMenu menu)
    {
      HitInfo = hitInfo;
      Menu = menu;
      Allow = true;
    }

    public GridHitInfo HitInfo { get; }

    public GridViewMenu Menu { get; set; }

    public bool Allow { get; set; }
  }
}
