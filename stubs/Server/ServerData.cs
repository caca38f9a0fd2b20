// Стенд сервера бэк-офиса: данные сервера из XML-файла, выдача копий клиенту и рассылка изменений.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;

namespace Brarovo.ServerStub
{
  public class ServerData : IEntitiesProvider
  {
    private readonly List<Entity> entities = new List<Entity>();

    /// <summary>Читает файл данных: корневой элемент со списком сущностей, ссылки только на сущности выше по файлу.</summary>
    public ServerData(string dataFile)
    {
      var context = new DeserializationContext(this, true, false);
      foreach (var element in XElement.Load(dataFile).Elements())
      {
        var entity = (Entity)Serializer.Read(element, typeof(Entity), context);
        entity.IsSavedEntity = true;
        entities.Add(entity);
      }
    }

    public Entity GetEntity(Guid id)
    {
      return entities.FirstOrDefault(entity => entity.Id == id);
    }

    public IEnumerable<T> All<T>() where T : Entity
    {
      return entities.OfType<T>();
    }

    /// <summary>Документы, участвующие в учете: проведенные и не удаленные.</summary>
    public IEnumerable<AbstractDocument> ProcessedDocuments
    {
      get { return All<AbstractDocument>().Where(document => document.Processed && !document.Deleted); }
    }

    /// <summary>Движения по документам, проведенным до конца дня date.</summary>
    public StoreLedger LedgerUntil(DateTime date)
    {
      var end = date.Date.AddDays(1);
      return new StoreLedger(ProcessedDocuments.Where(document => document.DateIncoming < end));
    }

    /// <summary>Та же сущность из клиентского кэша (как ее восстановит клиент из ответа сервера).</summary>
    public static T ToClientEntity<T>(T entity) where T : Entity
    {
      return EntityManager.INSTANCE.GetEntity(entity.Id) as T ?? entity;
    }

    /// <summary>Сущности для клиентского кэша (копии, документы и изображения остаются на сервере).</summary>
    public IEnumerable<Entity> ClientEntities()
    {
      return entities.Where(entity => !(entity is AbstractDocument || entity is StoredImage)).Select(ToClient);
    }

    /// <summary>Сохраняет сущность (новую или измененную) и передает изменение клиенту.</summary>
    public void Save(Entity entity)
    {
      var stored = FromClient(entity);
      var index = entities.FindIndex(e => e.Id == stored.Id);
      if (index < 0)
      {
        entities.Add(stored);
      }
      else
      {
        entities[index] = stored;
      }
      Publish(stored, index < 0 ? EntityEventType.INSERT : EntityEventType.UPDATE);
    }

    /// <summary>Передает изменение клиенту: событие по сущности, затем "обновление завершено".</summary>
    public void Publish(Entity entity, EntityEventType eventType)
    {
      EntityManager.INSTANCE.Update(new[] { new KeyValuePair<Entity, EntityEventType>(ToClient(entity), eventType) });
    }

    /// <summary>Копия сущности для клиента: ссылки - на сущности клиентского кэша.</summary>
    public static Entity ToClient(Entity entity)
    {
      return Copy(entity, EntityManager.EntitiesProvider);
    }

    private Entity FromClient(Entity entity)
    {
      return Copy(entity, this);
    }

    private static Entity Copy(Entity entity, IEntitiesProvider provider)
    {
      using (var reader = XmlReader.Create(new StringReader(Serializer.GetXmlText(entity))))
      {
        var copy = (Entity)Serializer.Deserialize(entity.GetType(), reader, new DeserializationContext(provider, true, false), true);
        copy.IsSavedEntity = true;
        return copy;
      }
    }
  }
}
