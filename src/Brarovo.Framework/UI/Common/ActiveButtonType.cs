namespace Brarovo.Framework.UI.Common
{
  /// <summary>Назначение кнопки действия (определяет ее подпись по умолчанию).</summary>
  public enum ActiveButtonType
  {
    Default,
    Control,
    NoChangedToSave,
    Question,
    Refresh,
    Show,
    Update
  }
}
