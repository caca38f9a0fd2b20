// Стенд DevExpress (XtraGrid.Views.Base): написан по вызовам программы.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
  public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

  /// <summary>Запрос значения несвязанной колонки для строки источника.</summary>
  public class CustomColumnDataEventArgs : EventArgs
  {
    internal CustomColumnDataEventArgs(GridColumn column, object row)
    {
      Column = column;
      Row = row;
    }

    public GridColumn Column { get; }

    public object Row { get; }

    public object Value { get; set; }
  }
}
