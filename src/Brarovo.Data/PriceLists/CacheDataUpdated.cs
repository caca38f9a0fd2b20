namespace Brarovo.Data
{
  /// <summary>Кэш данных обновлен.</summary>
  public delegate void CacheDataUpdated<T>(T update);
}
