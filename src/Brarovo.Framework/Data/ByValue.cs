namespace Brarovo.Framework.Data
{
  /// <summary>Сущность передается серверу целиком (значением), а не ссылкой.</summary>
  public class ByValue<T>
  {
    public ByValue(T value)
    {
      Value = value;
    }

    public T Value { get; private set; }
  }
}
