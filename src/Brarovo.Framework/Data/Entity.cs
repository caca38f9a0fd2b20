using System;

namespace Brarovo.Framework.Data
{
  /// <summary>Сущность, хранимая на сервере и в клиентском кэше <see cref="EntityManager"/>.</summary>
  public abstract class Entity
  {
    protected Entity()
    {
    }

    protected Entity(Guid id)
    {
      Id = id;
    }

    /// <summary>Идентификатор</summary>
    public Guid Id { get; set; }

    /// <summary>Идентификатор строкой</summary>
    public string IdString
    {
      get { return Id.ToString(); }
    }

    /// <summary>Удален</summary>
    public bool Deleted { get; set; }

    /// <summary>Объект уже сохранен на сервере</summary>
    public bool IsSavedEntity { get; set; }

    /// <summary>Копия объекта со всеми его свойствами.</summary>
    protected T CopyAs<T>() where T : Entity
    {
      return Common.XmlSerialization.Serializer.DeepClone((T)this);
    }

    public override bool Equals(object obj)
    {
      var other = obj as Entity;
      return other != null && other.GetType() == GetType() && other.Id == Id;
    }

    public override int GetHashCode()
    {
      return Id.GetHashCode();
    }

    public override string ToString()
    {
      return GetType().Name + "[" + Id + "]";
    }
  }
}
