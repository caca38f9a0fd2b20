namespace Brarovo.BackApi.Core.BackgroundTask
{
  /// <summary>Ответ сервера на вызов из фоновой задачи.</summary>
  public class BackgroundCallResult<T>
  {
    public BackgroundCallResult(T value)
    {
      Value = value;
    }

    public T Value { get; private set; }
  }
}
