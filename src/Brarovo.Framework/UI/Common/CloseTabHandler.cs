using System.Windows.Forms;

namespace Brarovo.Framework.UI.Common
{
  /// <summary>Можно ли закрыть вкладку с этим контролом.</summary>
  public delegate bool CloseTabHandler(Control control);
}
