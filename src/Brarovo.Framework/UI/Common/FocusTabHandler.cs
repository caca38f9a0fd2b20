using System.Windows.Forms;

namespace Brarovo.Framework.UI.Common
{
  /// <summary>Вкладка с этим контролом выбрана.</summary>
  public delegate void FocusTabHandler(Control control);
}
