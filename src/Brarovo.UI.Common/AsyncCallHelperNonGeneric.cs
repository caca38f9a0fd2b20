using System.Windows.Forms;

namespace Brarovo.UI.Common
{
  /// <summary>Выполняет вызов сервера, результат которого не нужен.</summary>
  public class AsyncCallHelper : AsyncCallHelper<object>
  {
    public AsyncCallHelper()
    {
    }

    public AsyncCallHelper(Control owner)
      : base(owner)
    {
    }
  }
}
