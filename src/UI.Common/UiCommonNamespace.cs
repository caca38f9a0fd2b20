namespace UI.Common
{
  /// <summary>Пространство имен верхнего уровня, которое импортирует CustomizeReportControl.</summary>
  internal static class UiCommonNamespace
  {
  }
}
