// Стенд DevExpress (XtraEditors.Repository): написан по вызовам программы.
namespace DevExpress.XtraEditors.Repository
{
  /// <summary>Свойства PopupContainerEdit: панель выпадающего окна.</summary>
  public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
  {
    public PopupContainerControl PopupControl { get; set; }

    public bool ShowPopupCloseButton { get; set; } = true;
  }
}
