// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
  public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

  /// <summary>Оформление строки (шрифт, цвета).</summary>
  public class RowStyleEventArgs : EventArgs
  {
    internal RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
    {
      RowHandle = rowHandle;
      Appearance = appearance;
    }

    public int RowHandle { get; }

    public AppearanceObject Appearance { get; }
  }
}
