// Стенд DevExpress (XtraGrid): написан по вызовам программы.
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
  /// <summary>Встроенный навигатор таблицы (не показывается, хранит значения).</summary>
  public class ControlNavigator : Control
  {
    public ControlNavigator()
    {
      // Always hidden here, whereas the library shows this navigator when the grid's
      // UseEmbeddedNavigator is on.
      Visible = false;
    }
  }
}
