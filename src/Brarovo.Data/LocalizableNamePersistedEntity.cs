/*
 * Base for entities with a LocalizableValue name: the parameterless constructor creates an empty
 * one, the id constructor keeps the given name, possibly null, and NameLocal then yields an empty
 * string.
 */
using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Сущность с локализуемым названием.</summary>
  public abstract class LocalizableNamePersistedEntity : Entity
  {
    protected LocalizableNamePersistedEntity()
    {
      Name = new LocalizableValue();
    }

    protected LocalizableNamePersistedEntity(Guid id, LocalizableValue name)
      : base(id)
    {
      Name = name;
    }

    /// <summary>Название</summary>
    public LocalizableValue Name { get; set; }

    /// <summary>Название на текущем языке</summary>
    public string NameLocal
    {
      get { return Name == null ? string.Empty : Name.Local; }
    }

    public override string ToString()
    {
      return NameLocal;
    }
  }
}
