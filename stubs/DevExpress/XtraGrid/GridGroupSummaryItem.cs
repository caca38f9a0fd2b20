// Стенд DevExpress (XtraGrid): написан по вызовам программы.
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
  /// <summary>Итог группы; с ShowInGroupColumnFooter показывается в ячейке этой колонки строки группы.</summary>
  public class GridGroupSummaryItem : GridSummaryItem
  {
    public GridGroupSummaryItem()
      : base(SummaryItemType.Sum, string.Empty, string.Empty)
    {
    }

    public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
      : base(summaryType, fieldName, displayFormat)
    {
      ShowInGroupColumnFooter = showInGroupColumnFooter;
    }

    public GridColumn ShowInGroupColumnFooter { get; set; }
  }
}
