// Стенд DevExpress (XtraGrid): написан по вызовам программы.
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
  /// <summary>Итог колонки в подвале таблицы; без имени поля считается по полю своей колонки.</summary>
  public class GridColumnSummaryItem : GridSummaryItem
  {
    public GridColumnSummaryItem(SummaryItemType summaryType)
      : base(summaryType, string.Empty, string.Empty)
    {
    }

    public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
      : base(summaryType, fieldName, displayFormat)
    {
    }
  }
}
