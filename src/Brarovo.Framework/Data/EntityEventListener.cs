namespace Brarovo.Framework.Data
{
  /// <summary>Слушатель изменений сущностей типа T.</summary>
  public delegate void EntityEventListener<in T>(T entity, EntityEventType eventType);
}
