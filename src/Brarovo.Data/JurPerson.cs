using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Юридическое лицо, которому принадлежат подразделения.</summary>
  public class JurPerson : Entity
  {
    public JurPerson()
    {
      Name = new LocalizableValue();
    }

    /// <summary>Название</summary>
    public LocalizableValue Name { get; set; }

    /// <summary>Название на текущем языке</summary>
    public string NameLocal
    {
      get { return Name == null ? string.Empty : Name.Local; }
    }

    /// <summary>Код ОКВЭД</summary>
    public string EconomicActivityClassificationCode { get; set; }

    /// <summary>Код ОКПО</summary>
    public string BusinessClassificationCode { get; set; }

    /// <summary>Руководитель</summary>
    public string WorksManagerName { get; set; }

    public override string ToString()
    {
      return NameLocal;
    }
  }
}
