// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
namespace DevExpress.XtraGrid.Views.Grid
{
  /// <summary>Выделение строк.</summary>
  public class GridOptionsSelection
  {
    public bool MultiSelect { get; set; }
  }
}
