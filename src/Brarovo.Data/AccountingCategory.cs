using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Бухгалтерская категория продукта.</summary>
  public class AccountingCategory : Entity
  {
    public AccountingCategory()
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

    public override string ToString()
    {
      return NameLocal;
    }
  }
}
