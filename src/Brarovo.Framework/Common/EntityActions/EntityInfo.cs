/*
 * Wraps one entity for saving; subclasses pass it once to the constructor and can only read it
 * afterwards.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Framework.Common.EntityActions
{
  /// <summary>Сущность, передаваемая серверу для сохранения.</summary>
  public abstract class EntityInfo<T> where T : Entity
  {
    protected EntityInfo(T entity)
    {
      Entity = entity;
    }

    public T Entity { get; private set; }
  }
}
