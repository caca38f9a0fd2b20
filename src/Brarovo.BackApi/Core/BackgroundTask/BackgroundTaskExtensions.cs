using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using log4net;

namespace Brarovo.BackApi.Core.BackgroundTask
{
  /// <summary>Фоновые задачи экранов: работа вне потока интерфейса, вызовы сервера и возврат в поток интерфейса.</summary>
  public static class BackgroundTaskExtensions
  {
    private static readonly ILog LOG = LogFactory.Instance.GetLogger(typeof(BackgroundTaskExtensions));

    /// <summary>Запускает body в фоне; пока задача идет, над экраном курсор ожидания.</summary>
    public static Task StartBackgroundTask(this Control owner, Action<BackgroundTaskContext> body)
    {
      var context = new BackgroundTaskContext(owner);
      owner.UseWaitCursor = true;
      var task = Task.Run(() => body(context));
      task.ContinueWith(t => owner.InvokeAction(() => owner.UseWaitCursor = false));
      return task;
    }

    /// <summary>Выполняет вызов сервера; при ошибке сообщает о ней и возвращает null.</summary>
    public static BackgroundCallResult<T> BackgroundCall<T>(this IServiceMethodCall<T> call, BackgroundTaskContext context)
    {
      try
      {
        return new BackgroundCallResult<T>(call.Execute());
      }
      catch (Exception e)
      {
        LOG.Error("Server call failed", e);
        context.Owner.InvokeAction(() => GuiUtil.ShowErrorMessage(context.Owner, e.Message));
        return null;
      }
    }

    /// <summary>
    /// Выполняет действие в потоке интерфейса и ждет его окончания; закрытый контрол действие пропускает.
    /// Пока у контрола нет окна (экран еще не показан), в поток интерфейса действие передает главное окно.
    /// </summary>
    public static void InvokeAction(this Control control, Action action)
    {
      if (control.IsDisposed)
      {
        return;
      }
      var target = control.IsHandleCreated || MainFormInstance.MainForm == null || !MainFormInstance.MainForm.IsHandleCreated
        ? control
        : MainFormInstance.MainForm;
      if (target.InvokeRequired)
      {
        target.Invoke(action);
      }
      else
      {
        action();
      }
    }
  }
}
