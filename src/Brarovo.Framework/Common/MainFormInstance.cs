/*
 * Static holder for the program's main window, which stays null until some code assigns it.
 */
using System.Windows.Forms;

namespace Brarovo.Framework.Common
{
  /// <summary>Главное окно программы.</summary>
  public static class MainFormInstance
  {
    public static Form MainForm { get; set; }
  }
}
