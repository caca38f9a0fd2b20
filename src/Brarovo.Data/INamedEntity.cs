namespace Brarovo.Data
{
  /// <summary>Объект с названием на языке интерфейса.</summary>
  public interface INamedEntity
  {
    string NameLocal { get; }
  }
}
