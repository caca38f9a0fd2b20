// Стенд DevExpress (XtraGrid.Views.Grid.ViewInfo): написан по вызовам программы.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
  /// <summary>Ячейка подвала таблицы.</summary>
  public class FooterCellInfoArgs
  {
    internal FooterCellInfoArgs(GridColumn column)
    {
      Column = column;
    }

    public GridColumn Column { get; }
  }
}
