/*
 * The contract TabManager uses to open a page: an id to find an open tab, control creation, a data
 * load that can cancel opening, and a caption.
 */
using System.Windows.Forms;

namespace Brarovo.Framework.UI.Common
{
  /// <summary>Страница, которую открывает <see cref="TabManager"/>.</summary>
  public interface IBaseTabPage
  {
    UserControl CreateControl();

    string GetTabPageName();

    string GetTabPageId();

    bool LoadData(UserControl control);
  }
}
