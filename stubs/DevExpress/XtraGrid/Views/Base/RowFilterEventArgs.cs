// Стенд DevExpress (XtraGrid.Views.Base): написан по вызовам программы.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
  public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);

  /// <summary>
  /// Видимость строки источника: Visible вначале — итог обычных фильтров; при Handled = true берётся Visible обработчика.
  /// </summary>
  public class RowFilterEventArgs : EventArgs
  {
    internal RowFilterEventArgs(int listSourceRow, bool visible)
    {
      ListSourceRow = listSourceRow;
      Visible = visible;
    }

    public int ListSourceRow { get; }

    public bool Visible { get; set; }

    public bool Handled { get; set; }
  }
}
