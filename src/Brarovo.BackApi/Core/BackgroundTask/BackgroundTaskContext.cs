using System.Windows.Forms;

namespace Brarovo.BackApi.Core.BackgroundTask
{
  /// <summary>Фоновая задача экрана: контрол, от имени которого она идет, и ее настройки.</summary>
  public class BackgroundTaskContext
  {
    public BackgroundTaskContext(Control owner)
    {
      Owner = owner;
    }

    /// <summary>Экран задачи</summary>
    public Control Owner { get; private set; }

    /// <summary>Закрыть вкладку экрана, если задача отменена</summary>
    public bool CloseTabAfterCancellation { get; set; }
  }
}
