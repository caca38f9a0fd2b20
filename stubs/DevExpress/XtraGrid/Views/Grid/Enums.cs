// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
namespace DevExpress.XtraGrid.Views.Grid
{
  public enum DrawFocusRectStyle
  {
    RowFocus
  }

  public enum GroupFooterShowMode
  {
    VisibleAlways
  }
}
