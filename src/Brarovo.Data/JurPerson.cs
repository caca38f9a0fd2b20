namespace Brarovo.Data
{
  /// <summary>Юридическое лицо.</summary>
  public class JurPerson : LocalizableNamePersistedEntity
  {
    /// <summary>Руководитель</summary>
    public string LeaderName { get; set; }

    /// <summary>Код ОКВЭД</summary>
    public string EconomicActivityClassificationCode { get; set; }

    /// <summary>Код ОКПО</summary>
    public string BusinessClassificationCode { get; set; }

    /// <summary>Руководитель предприятия (для печатных форм)</summary>
    public string WorksManagerName { get; set; }
  }
}
