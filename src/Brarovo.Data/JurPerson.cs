namespace Brarovo.Data
{
  /// <summary>Юридическое лицо.</summary>
  public class JurPerson : LocalizableNamePersistedEntity
  {
    /// <summary>Руководитель</summary>
    public string LeaderName { get; set; }
  }
}
