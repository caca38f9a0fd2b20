// Стенд DevExpress (XtraEditors): написан по вызовам программы.
namespace DevExpress.XtraEditors
{
  /// <summary>Панель, показываемая в выпадающем окне PopupContainerEdit; на форме не видна.</summary>
  public class PopupContainerControl : PanelControl
  {
    public PopupContainerControl()
    {
      Visible = false;
    }
  }
}
