// Стенд DevExpress (XtraGrid.Views.Base): написан по вызовам программы.
using System;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
  public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

  /// <summary>Показ ячейки: оформление и текст можно изменить.</summary>
  public class RowCellCustomDrawEventArgs : EventArgs
  {
    internal RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, string displayText)
    {
      RowHandle = rowHandle;
      Column = column;
      Appearance = appearance;
      DisplayText = displayText;
    }

    public int RowHandle { get; }

    public GridColumn Column { get; }

    public AppearanceObject Appearance { get; }

    /// <summary>
    /// Unlike DevExpress, there is no Handled or Graphics, so handlers change only the text and
    /// appearance.
    /// </summary>
    public string DisplayText { get; set; }
  }
}
