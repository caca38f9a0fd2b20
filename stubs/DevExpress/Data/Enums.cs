// Стенд DevExpress (Data): написан по вызовам программы.
namespace DevExpress.Data
{
  /// <summary>
  /// Unlike DevExpress, this stub has no None sort order.
  /// </summary>
  public enum ColumnSortOrder
  {
    Ascending,
    Descending
  }

  public enum CustomSummaryProcess
  {
    Start,
    Calculate,
    Finalize
  }

  public enum SummaryItemType
  {
    Sum,
    Count,
    Average,
    Custom,
    None
  }

  public enum UnboundColumnType
  {
    Bound,
    Decimal,
    String
  }
}
