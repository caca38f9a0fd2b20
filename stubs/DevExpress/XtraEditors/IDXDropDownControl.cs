// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraEditors
{
  /// <summary>Выпадающий элемент кнопки DropDownButton (PopupMenu).</summary>
  public interface IDXDropDownControl
  {
    /// <summary>Показывает выпадающий элемент у элемента control в точке pos (координаты экрана).</summary>
    void Show(IDXMenuManager manager, Control control, Point pos);
  }
}
