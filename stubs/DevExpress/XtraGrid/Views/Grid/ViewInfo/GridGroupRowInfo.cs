// Стенд DevExpress (XtraGrid.Views.Grid.ViewInfo): написан по вызовам программы.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
  /// <summary>Строка группы при показе: колонка группировки и текст, который можно заменить.</summary>
  public class GridGroupRowInfo
  {
    internal GridGroupRowInfo(GridColumn column, string groupText)
    {
      Column = column;
      GroupText = groupText;
    }

    public GridColumn Column { get; }

    public string GroupText { get; set; }
  }
}
