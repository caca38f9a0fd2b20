using System;

namespace Brarovo.Framework.Data
{
  /// <summary>Находит сущность по идентификатору при чтении ссылок из XML.</summary>
  public interface IEntitiesProvider
  {
    /// <summary>Сущность с этим идентификатором или null.</summary>
    Entity GetEntity(Guid id);
  }
}
