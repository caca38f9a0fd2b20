using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Пользовательская категория номенклатуры (для отборов в отчетах).</summary>
  public class ProductCategory : Entity
  {
    public ProductCategory()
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
