using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Группа номенклатуры; группы вложены друг в друга.</summary>
  public class ProductGroup : Entity
  {
    public ProductGroup()
    {
      Name = new LocalizableValue();
    }

    /// <summary>Название</summary>
    public LocalizableValue Name { get; set; }

    /// <summary>Родительская группа (null - группа верхнего уровня)</summary>
    public ProductGroup Parent { get; set; }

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
