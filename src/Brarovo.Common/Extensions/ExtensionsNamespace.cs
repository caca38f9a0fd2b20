namespace Brarovo.Common.Extensions
{
  /// <summary>Пространство имен общих расширений (импортируется экранами отчетов).</summary>
  internal static class ExtensionsNamespace
  {
  }
}
