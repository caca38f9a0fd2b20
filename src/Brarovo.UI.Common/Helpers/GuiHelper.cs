using System;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Helpers
{
  public static class GuiHelper
  {
    /// <summary>Выполняет action в потоке интерфейса после текущих сообщений окна.</summary>
    public static void InvokeLater(Action action)
    {
      MainFormInstance.MainForm.BeginInvoke(action);
    }
  }
}
