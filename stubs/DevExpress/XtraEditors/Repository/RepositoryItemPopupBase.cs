// Стенд DevExpress (XtraEditors.Repository): написан по вызовам программы.
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
  /// <summary>Свойства редактора с выпадающим окном.</summary>
  public class RepositoryItemPopupBase : RepositoryItemButtonEdit
  {
    public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }

    public bool ShowPopupShadow { get; set; } = true;
  }
}
