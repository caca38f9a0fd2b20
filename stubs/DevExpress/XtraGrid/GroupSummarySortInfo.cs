// Стенд DevExpress (XtraGrid): написан по вызовам программы.
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
  /// <summary>Порядок групп по значению итога группы.</summary>
  public class GroupSummarySortInfo
  {
    internal GroupSummarySortInfo(GridSummaryItem summaryItem, ColumnSortOrder sortOrder)
    {
      SummaryItem = summaryItem;
      SortOrder = sortOrder;
    }

    public GridSummaryItem SummaryItem { get; }

    internal ColumnSortOrder SortOrder { get; }
  }
}
