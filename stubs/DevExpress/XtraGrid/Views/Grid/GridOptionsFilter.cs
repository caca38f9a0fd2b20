// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
namespace DevExpress.XtraGrid.Views.Grid
{
  /// <summary>Списки фильтров (хранится).</summary>
  public class GridOptionsFilter
  {
    public bool AllowColumnMRUFilterList { get; set; } = true;

    public bool AllowFilterEditor { get; set; } = true;

    public bool AllowMRUFilterList { get; set; } = true;
  }
}
