// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
namespace DevExpress.XtraGrid.Views.Grid
{
  /// <summary>Поведение таблицы.</summary>
  public class GridOptionsBehavior
  {
    public bool AutoExpandAllGroups { get; set; }

    public bool AutoPopulateColumns { get; set; } = true;

    public bool Editable { get; set; } = true;

    public bool KeepGroupExpandedOnSorting { get; set; } = true;
  }
}
