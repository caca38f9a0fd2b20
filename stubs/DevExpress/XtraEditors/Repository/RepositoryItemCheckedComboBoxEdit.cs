// Стенд DevExpress (XtraEditors.Repository): написан по вызовам программы.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
  /// <summary>Свойства CheckedComboBoxEdit: элементы с флажками.</summary>
  public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupContainerEdit
  {
    public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
  }
}
