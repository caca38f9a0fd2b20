using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Группа номенклатуры.</summary>
  public class ProductGroup : Entity
  {
    public ProductGroup()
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

    /// <summary>Родительская группа</summary>
    public ProductGroup Parent { get; set; }

    public override string ToString()
    {
      return NameLocal;
    }
  }
}
