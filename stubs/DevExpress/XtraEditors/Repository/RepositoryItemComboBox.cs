// Стенд DevExpress (XtraEditors.Repository): написан по вызовам программы.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
  /// <summary>Свойства ComboBoxEdit: элементы списка.</summary>
  public class RepositoryItemComboBox : RepositoryItemPopupBase
  {
    public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
  }
}
