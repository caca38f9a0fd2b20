// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
namespace DevExpress.XtraGrid.Views.Grid
{
  /// <summary>Навигация клавишами (хранится).</summary>
  public class GridOptionsNavigation
  {
    public bool AutoMoveRowFocus { get; set; }

    public bool UseTabKey { get; set; } = true;
  }
}
