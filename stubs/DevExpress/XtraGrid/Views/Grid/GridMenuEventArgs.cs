// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
using System;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
  public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);

  /// <summary>Показ контекстного меню (старое событие ShowGridMenu): пункты добавляются в Menu.</summary>
  public class GridMenuEventArgs : EventArgs
  {
    internal GridMenuEventArgs(GridHitInfo hitInfo, GridViewMenu menu)
    {
      HitInfo = hitInfo;
      Menu = menu;
    }

    public GridHitInfo HitInfo { get; }

    public GridViewMenu Menu { get; }
  }
}
