using System.Windows.Forms;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common
{
  /// <summary>Выполняет вызов сервера, результат которого не нужен; об ошибке сообщает пользователю сам.</summary>
  public class AsyncCallHelper
  {
    private readonly Control owner;

    public AsyncCallHelper()
    {
    }

    public AsyncCallHelper(Control owner)
    {
      this.owner = owner;
    }

    /// <summary>true, если сервер выполнил вызов.</summary>
    public bool Call<T>(IServiceMethodCall<T> call)
    {
      return new AsyncCallHelper<T>(owner).Call(call);
    }
  }
}
