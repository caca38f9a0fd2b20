// Стенд DevExpress (XtraGrid.Columns): написан по вызовам программы.
using DevExpress.Data;

namespace DevExpress.XtraGrid.Columns
{
  /// <summary>Колонка и направление сортировки.</summary>
  public class GridColumnSortInfo
  {
    public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
    {
      Column = column;
      SortOrder = sortOrder;
    }

    internal GridColumn Column { get; }

    internal ColumnSortOrder SortOrder { get; }
  }
}
