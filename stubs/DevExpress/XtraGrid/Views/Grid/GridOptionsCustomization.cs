// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
namespace DevExpress.XtraGrid.Views.Grid
{
  /// <summary>Что пользователь может менять (сортировка по щелчку на заголовке — AllowSort).</summary>
  public class GridOptionsCustomization
  {
    public bool AllowColumnMoving { get; set; } = true;

    public bool AllowFilter { get; set; } = true;

    public bool AllowGroup { get; set; } = true;

    public bool AllowQuickHideColumns { get; set; } = true;

    public bool AllowSort { get; set; } = true;
  }
}
