using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Элемент номенклатуры: товар, блюдо, заготовка.</summary>
  public class Product : Entity, INamedEntity
  {
    public Product()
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

    /// <summary>Артикул</summary>
    public string Num { get; set; }

    /// <summary>Тип</summary>
    public ProductType Type { get; set; }

    /// <summary>Основная единица измерения</summary>
    public MeasureUnit MainUnit { get; set; }

    /// <summary>Может иметь техкарту (блюдо, заготовка, модификатор)</summary>
    public bool MayHaveAssemblyCharts
    {
      get { return ProductType.DISH.Equals(Type) || ProductType.PREPARED.Equals(Type) || ProductType.MODIFIER.Equals(Type); }
    }

    public override string ToString()
    {
      return NameLocal;
    }
  }
}
