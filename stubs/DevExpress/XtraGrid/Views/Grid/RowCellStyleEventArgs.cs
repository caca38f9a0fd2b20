// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
using System;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
  public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

  /// <summary>Оформление ячейки.</summary>
  public class RowCellStyleEventArgs : EventArgs
  {
    internal RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
    {
      RowHandle = rowHandle;
      Column = column;
      CellValue = cellValue;
      Appearance = appearance;
    }

    public int RowHandle { get; }

    public GridColumn Column { get; }

    public object CellValue { get; }

    public AppearanceObject Appearance { get; }
  }
}
