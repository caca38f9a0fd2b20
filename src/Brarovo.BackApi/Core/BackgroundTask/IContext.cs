using System.Threading;

namespace Brarovo.BackApi.Core.BackgroundTask
{
  /// <summary>Контекст фоновой задачи контрола.</summary>
  public interface IContext
  {
    /// <summary>Закрыть вкладку контрола, если задачу отменили</summary>
    bool CloseTabAfterCancellation { get; set; }

    /// <summary>Отмена пользователем больше не действует.</summary>
    void DisableUiCancellation();

    CancellationToken GetCancelToken();
  }
}
