using System;
using System.Windows.Forms;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common
{
  /// <summary>Расширения элементов управления.</summary>
  public static class ControlExtensions
  {
    /// <summary>Выполняет action в потоке элемента управления.</summary>
    public static void InvokeIfNeeded(this Control control, Action action)
    {
      if (control.InvokeRequired)
      {
        control.Invoke(action);
      }
      else
      {
        action();
      }
    }

    /// <summary>Можно ли закрыть вкладку с контролом (спрашивает контрол, если он это умеет).</summary>
    public static bool CheckForClose(Control control)
    {
      var checkForClose = control as ICheckForClose;
      return checkForClose == null || checkForClose.CheckForClose();
    }
  }
}
