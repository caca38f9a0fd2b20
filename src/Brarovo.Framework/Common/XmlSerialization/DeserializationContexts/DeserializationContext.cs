using System;
using Brarovo.Framework.Data;

namespace Brarovo.Framework.Common.XmlSerialization.DeserializationContexts
{
  /// <summary>Разрешает ссылки через кэш сущностей.</summary>
  public class DeserializationContext : IDeserializationContext
  {
    private readonly IEntitiesProvider provider;
    private readonly bool failOnMissingEntity;

    /// <param name="provider">Где искать сущности</param>
    /// <param name="failOnMissingEntity">Ошибка, если сущности нет; иначе создается заготовка с этим идентификатором</param>
    /// <param name="updateEntities">Обновлять ли найденные сущности прочитанными значениями (не поддерживается: ссылки только читаются)</param>
    public DeserializationContext(IEntitiesProvider provider, bool failOnMissingEntity, bool updateEntities)
    {
      this.provider = provider;
      this.failOnMissingEntity = failOnMissingEntity;
    }

    public Entity ResolveEntity(Type type, Guid id)
    {
      var entity = provider.GetEntity(id);
      if (entity != null && type.IsInstanceOfType(entity))
      {
        return entity;
      }
      if (failOnMissingEntity || type.IsAbstract)
      {
        throw new InvalidOperationException("Сущность не найдена: " + type.Name + " " + id);
      }
      var stub = (Entity)Activator.CreateInstance(type);
      stub.Id = id;
      return stub;
    }
  }
}
