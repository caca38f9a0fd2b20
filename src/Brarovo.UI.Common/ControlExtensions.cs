using System;
using System.Windows.Forms;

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
  }
}
