// Стенд DevExpress (XtraGrid.Views.Base): написан по вызовам программы.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
  public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

  /// <summary>Сравнение двух значений колонки с SortMode = Custom.</summary>
  public class CustomColumnSortEventArgs : EventArgs
  {
    internal CustomColumnSortEventArgs(GridColumn column, object value1, object value2)
    {
      Column = column;
      Value1 = value1;
      Value2 = value2;
    }

    public GridColumn Column { get; }

    public object Value1 { get; }

    public object Value2 { get; }

    public int Result { get; set; }

    public bool Handled { get; set; }
  }
}
