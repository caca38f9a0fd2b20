// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
  /// <summary>Редактор, раскрывающий панель Properties.PopupControl.</summary>
  public class PopupContainerEdit : PopupBaseEdit
  {
    public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;

    protected override RepositoryItem CreateRepositoryItem()
    {
      return new RepositoryItemPopupContainerEdit();
    }

    protected override Control CreatePopupControl()
    {
      return Properties.PopupControl;
    }
  }
}
