using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using log4net;

namespace Brarovo.BackApi.Core.BackgroundTask
{
  /// <summary>Фоновые задачи контролов: работа вне потока интерфейса, результат - через InvokeAction.</summary>
  public static class BackgroundTaskExtensions
  {
    private static readonly ILog LOG = LogFactory.Instance.GetLogger(typeof(BackgroundTaskExtensions));

    private static int running;

    /// <summary>Число фоновых задач, которые еще выполняются</summary>
    public static int Running
    {
      get { return running; }
    }

    /// <summary>Запускает action в фоне (над контролом курсор ожидания); задача отменяется, когда контрол закрывают.</summary>
    public static Task StartBackgroundTask(this Control control, Action<IContext> action)
    {
      // Дескриптор нужен, чтобы фоновая задача могла вернуться в поток интерфейса.
      if (!control.IsHandleCreated)
      {
        // Reading Handle creates the window handle on the calling thread. Without a handle,
        // InvokeRequired is false on the worker thread, and results could not be marshalled back
        // to the interface thread.
        var handle = control.Handle;
      }
      var context = new Context(control);
      // Incremented before the task is queued, so Running also counts tasks that have not started
      // yet.
      Interlocked.Increment(ref running);
      control.UseWaitCursor = true;
      return Task.Factory.StartNew(() =>
      {
        try
        {
          // Cancellation exits quietly. Any other exception is logged and shown to the user, and
          // is never rethrown to the Task.
          action(context);
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception e)
        {
          LOG.Error("Background task failed", e);
          control.InvokeAction(() => GuiUtil.ShowErrorMessage(control, e.Message));
        }
        finally
        {
          try
          {
            // If the control is already disposed, InvokeAction does nothing and the cursor is left
            // as it is.
            control.InvokeAction(() => control.UseWaitCursor = false);
          }
          finally
          {
            // контрол могли закрыть перед Invoke: задача все равно закончилась
            Interlocked.Decrement(ref running);
          }
        }
      });
    }

    /// <summary>Выполняет вызов сервера в фоновой задаче; null, если задачу отменили или сервер вернул ошибку.</summary>
    public static BackgroundCallResult<T> BackgroundCall<T>(this IServiceMethodCall<T> call, IContext context)
    {
      // A cancelled context skips the server call. Callers must treat null as "nothing to apply".
      if (context.GetCancelToken().IsCancellationRequested)
      {
        return null;
      }
      try
      {
        return new BackgroundCallResult<T>(call.Execute());
      }
      catch (Exception e)
      {
        LOG.Error("Server call failed", e);
        // This cast holds only for contexts created by StartBackgroundTask.
        var owner = ((Context)context).Owner;
        owner.InvokeAction(() => GuiUtil.ShowErrorMessage(owner, e.Message));
        return null;
      }
    }

    /// <summary>Выполняет action в потоке интерфейса контрола (ничего, если контрол уже закрыт).</summary>
    public static void InvokeAction(this Control control, Action action)
    {
      if (control.IsDisposed)
      {
        return;
      }
      if (control.InvokeRequired)
      {
        control.Invoke(action);
      }
      else
      {
        action();
      }
    }

    private class Context : IContext
    {
      private readonly CancellationTokenSource cancellation = new CancellationTokenSource();

      public Context(Control owner)
      {
        Owner = owner;
        // Disposing the owner cancels the token, which stops further BackgroundCall requests.
        owner.Disposed += (sender, e) => cancellation.Cancel();
      }

      public Control Owner { get; private set; }

      public bool CloseTabAfterCancellation { get; set; }

      public void DisableUiCancellation()
      {
      }

      public CancellationToken GetCancelToken()
      {
        return cancellation.Token;
      }
    }
  }
}
