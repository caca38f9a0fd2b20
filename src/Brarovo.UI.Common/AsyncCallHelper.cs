/*
 * Runs a server call on the calling thread under the wait cursor and stores its result in Value.
 * Any exception is logged, its message is passed to GuiUtil.ShowErrorMessage with the optional
 * owner control, and the call returns false. After a failure, Value keeps the result of the last
 * successful call.
 */
using System;
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using log4net;

namespace Brarovo.UI.Common
{
  /// <summary>Выполняет вызов сервера; об ошибке сообщает пользователю сам.</summary>
  public class AsyncCallHelper<T>
  {
    private static readonly ILog LOG = LogFactory.Instance.GetLogger(typeof(AsyncCallHelper<T>));
    private readonly Control owner;

    public AsyncCallHelper()
    {
    }

    /// <summary>
    /// The owner, null with the parameterless constructor, is passed on to the error message.
    /// </summary>
    public AsyncCallHelper(Control owner)
    {
      this.owner = owner;
    }

    /// <summary>Результат последнего успешного вызова</summary>
    public T Value { get; private set; }

    /// <summary>true, если сервер выполнил вызов.</summary>
    public bool Call(IServiceMethodCall<T> call)
    {
      var cursor = Cursor.Current;
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        Value = call.Execute();
        return true;
      }
      catch (Exception e)
      {
        LOG.Error("Server call failed", e);
        GuiUtil.ShowErrorMessage(owner, e.Message);
        return false;
      }
      finally
      {
        // Restores the cursor that was current before the call, after both success and failure.
        Cursor.Current = cursor;
      }
    }
  }
}
