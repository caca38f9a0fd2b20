using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Элемент номенклатуры: товар, блюдо, заготовка.</summary>
  public class Product : Entity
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

    /// <summary>Основная единица измерения</summary>
    public MeasureUnit MainUnit { get; set; }

    /// <summary>Категория (может не быть)</summary>
    public ProductCategory Category { get; set; }

    /// <summary>Цена продажи</summary>
    public decimal SalePrice { get; set; }

    public override string ToString()
    {
      return NameLocal;
    }
  }
}
