using System;
using Brarovo.Framework.Data;

namespace Brarovo.Framework.Common.XmlSerialization.DeserializationContexts
{
  /// <summary>Как разрешать ссылки на сущности при чтении XML.</summary>
  public interface IDeserializationContext
  {
    /// <summary>Сущность по ссылке; тип нужен, когда сущности нет в кэше.</summary>
    Entity ResolveEntity(Type type, Guid id);
  }
}
