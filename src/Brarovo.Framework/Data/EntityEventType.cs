namespace Brarovo.Framework.Data
{
  /// <summary>Тип изменения сущности, пришедшего с сервера.</summary>
  public enum EntityEventType
  {
    INSERT,
    UPDATE,
    DELETE,
    /// <summary>То же, что <see cref="UPDATE"/>.</summary>
    MODIFIED = UPDATE
  }
}
