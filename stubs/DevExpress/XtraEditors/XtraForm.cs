// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
  /// <summary>Форма DevExpress: обычная форма WinForms.</summary>
  public class XtraForm : Form
  {
  }
}
