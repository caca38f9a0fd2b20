// Стенд DevExpress (XtraEditors): написан по вызовам программы.
namespace DevExpress.XtraEditors
{
  public enum DropDownArrowStyle
  {
    Show,
    Hide
  }

  public enum FindMode
  {
    Always
  }

  public enum ImageLocation
  {
    Default,
    MiddleCenter,
    MiddleLeft,
    MiddleRight
  }

  public enum SplitPanelVisibility
  {
    Both,
    Panel1
  }
}
