namespace Brarovo.UI.Localization
{
  /// <summary>Пространство имен локализации интерфейса (тексты берутся из Brarovo.Common.Localization).</summary>
  internal static class LocalizationNamespace
  {
  }
}
