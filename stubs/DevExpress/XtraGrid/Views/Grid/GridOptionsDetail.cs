// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
namespace DevExpress.XtraGrid.Views.Grid
{
  /// <summary>Подчинённые данные (хранится).</summary>
  public class GridOptionsDetail
  {
    public bool AllowZoomDetail { get; set; } = true;

    public bool EnableMasterViewMode { get; set; } = true;

    public bool ShowDetailTabs { get; set; } = true;

    public bool SmartDetailExpand { get; set; } = true;
  }
}
