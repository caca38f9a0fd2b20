namespace Brarovo.Framework.Common
{
  /// <summary>Экран, который нужно опросить перед закрытием его вкладки.</summary>
  public interface ICheckForClose
  {
    /// <summary>Готовит экран к закрытию; false - закрывать нельзя.</summary>
    bool CheckForClose();
  }
}
