using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brarovo.Framework.Data
{
  /// <summary>Клиентский кэш сущностей; рассылает события об изменениях, пришедших с сервера.</summary>
  public class EntityManager : IEntitiesProvider
  {
    public static readonly EntityManager INSTANCE = new EntityManager();

    /// <summary>Разрешает ссылки на сущности кэша при чтении XML.</summary>
    public static IEntitiesProvider EntitiesProvider
    {
      get { return INSTANCE; }
    }

    private readonly Dictionary<Guid, Entity> entities = new Dictionary<Guid, Entity>();
    private readonly List<Action<Entity, EntityEventType>> entityListeners = new List<Action<Entity, EntityEventType>>();
    private readonly List<Action> updateListeners = new List<Action>();

    /// <summary>Все сущности типа T (с удаленными).</summary>
    public ReadOnlyCollection<T> GetAll<T>()
    {
      return entities.Values.OfType<T>().ToList().AsReadOnly();
    }

    public IEnumerable<T> GetAll<T>(Func<T, bool> filter)
    {
      return GetAll<T>().Where(filter).ToList();
    }

    public IEnumerable<T> GetAllNotDeleted<T>() where T : Entity
    {
      return GetAll<T>(entity => !entity.Deleted);
    }

    /// <summary>Единственная сущность типа T (настройки); если сервер ее не прислал - настройки по умолчанию.</summary>
    public T GetSingleton<T>() where T : Entity, new()
    {
      return GetAll<T>().FirstOrDefault() ?? new T();
    }

    public Entity GetEntity(Guid id)
    {
      Entity entity;
      return entities.TryGetValue(id, out entity) ? entity : null;
    }

    /// <summary>Загружает сущности, полученные с сервера при входе.</summary>
    public void Load(IEnumerable<Entity> loaded)
    {
      entities.Clear();
      foreach (var entity in loaded)
      {
        entity.IsSavedEntity = true;
        entities[entity.Id] = entity;
      }
    }

    /// <summary>Применяет пакет изменений с сервера: события по каждой сущности, затем событие "обновление завершено".</summary>
    public void Update(IEnumerable<KeyValuePair<Entity, EntityEventType>> changes)
    {
      foreach (var change in changes.ToList())
      {
        var entity = change.Key;
        entity.IsSavedEntity = true;
        entities[entity.Id] = entity;
        foreach (var listener in entityListeners.ToList())
        {
          listener(entity, change.Value);
        }
      }
      foreach (var listener in updateListeners.ToList())
      {
        listener();
      }
    }

    public void AddEntityListener(Action<Entity, EntityEventType> listener)
    {
      entityListeners.Add(listener);
    }

    /// <summary>Подписывает слушателя на изменения сущностей типа T.</summary>
    public void AddListener<T>(EntityEventListener<T> listener)
    {
      AddEntityListener((entity, eventType) =>
      {
        if (entity is T)
        {
          listener((T)(object)entity, eventType);
        }
      });
    }

    public void RemoveEntityListener(Action<Entity, EntityEventType> listener)
    {
      entityListeners.Remove(listener);
    }

    public void AddUpdateListener(Action listener)
    {
      updateListeners.Add(listener);
    }

    public void RemoveUpdateListener(Action listener)
    {
      updateListeners.Remove(listener);
    }
  }
}
