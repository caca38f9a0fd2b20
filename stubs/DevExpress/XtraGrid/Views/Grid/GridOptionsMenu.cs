// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
namespace DevExpress.XtraGrid.Views.Grid
{
  /// <summary>Встроенные меню (хранится).</summary>
  public class GridOptionsMenu
  {
    public bool EnableColumnMenu { get; set; } = true;

    public bool EnableFooterMenu { get; set; } = true;

    public bool EnableGroupPanelMenu { get; set; } = true;
  }
}
