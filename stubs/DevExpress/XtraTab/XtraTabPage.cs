// Стенд DevExpress (XtraTab): написан по вызовам программы.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
  /// <summary>
  /// Страница вкладок поверх TabPage.
  /// </summary>
  public class XtraTabPage : TabPage
  {
  }
}
