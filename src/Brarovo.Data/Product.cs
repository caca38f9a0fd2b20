namespace Brarovo.Data
{
  /// <summary>Элемент номенклатуры: товар, блюдо, заготовка.</summary>
  public class Product : LocalizableNamePersistedEntity
  {
    public Product()
    {
      Type = ProductType.GOODS;
    }

    /// <summary>Артикул</summary>
    public string Num { get; set; }

    /// <summary>Тип элемента номенклатуры</summary>
    public ProductType Type { get; set; }

    /// <summary>Основная единица измерения</summary>
    public MeasureUnit MainUnit { get; set; }

    /// <summary>Категория</summary>
    public ProductCategory Category { get; set; }

    /// <summary>Родительская группа</summary>
    public ProductGroup Parent { get; set; }
  }
}
