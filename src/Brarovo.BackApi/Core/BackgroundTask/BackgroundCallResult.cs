namespace Brarovo.BackApi.Core.BackgroundTask
{
  /// <summary>Результат вызова сервера в фоновой задаче.</summary>
  public class BackgroundCallResult<T>
  {
    public BackgroundCallResult(T value)
    {
      Value = value;
    }

    public T Value { get; private set; }
  }
}
