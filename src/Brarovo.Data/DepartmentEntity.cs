using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Подразделение (торговое предприятие) корпорации.</summary>
  public class DepartmentEntity : Entity
  {
    public DepartmentEntity()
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

    /// <summary>Юридическое лицо подразделения</summary>
    public JurPerson JurPerson { get; set; }

    public JurPerson GetJurPerson()
    {
      return JurPerson;
    }

    public override string ToString()
    {
      return NameLocal;
    }
  }
}
