using DevExpress.XtraEditors;

namespace Brarovo.UI
{
  /// <summary>Кнопка с выпадающим меню (выбор режима отчета).</summary>
  public class BrarovoDropDownButton : DropDownButton
  {
  }
}
