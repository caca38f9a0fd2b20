namespace Brarovo.Framework.Data
{
  /// <summary>Вызов метода сервера; выполняется через AsyncCallHelper.</summary>
  public interface IServiceMethodCall<out T>
  {
    /// <summary>Выполняет вызов и возвращает результат сервера.</summary>
    T Execute();
  }
}
