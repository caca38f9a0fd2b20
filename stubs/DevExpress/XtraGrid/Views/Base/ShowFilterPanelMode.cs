// Стенд DevExpress (XtraGrid.Views.Base): написан по вызовам программы.
namespace DevExpress.XtraGrid.Views.Base
{
  public enum ShowFilterPanelMode
  {
    Default,
    ShowAlways,
    Never
  }
}
