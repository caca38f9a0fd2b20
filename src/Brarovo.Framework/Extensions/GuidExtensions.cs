namespace Brarovo.Framework.Extensions.Guid
{
  /// <summary>Пространство имен расширений идентификаторов (импортируется записями деревьев фильтров).</summary>
  internal static class GuidNamespace
  {
  }
}
