using Brarovo.Common;

namespace Brarovo.Data
{
  /// <summary>Тип элемента номенклатуры.</summary>
  public sealed class ProductType : EnumClass<ProductType>
  {
    public static readonly ProductType GOODS = new ProductType("GOODS", "Товар");
    public static readonly ProductType DISH = new ProductType("DISH", "Блюдо");
    public static readonly ProductType PREPARED = new ProductType("PREPARED", "Заготовка");
    public static readonly ProductType SERVICE = new ProductType("SERVICE", "Услуга");
    public static readonly ProductType MODIFIER = new ProductType("MODIFIER", "Модификатор");
    /// <summary>Внешний товар: продукт поставщика из его прайс-листа</summary>
    public static readonly ProductType OUTER = new ProductType("OUTER", "Товар поставщика");
    public static readonly ProductType PETROL = new ProductType("PETROL", "Топливо");
    public static readonly ProductType RATE = new ProductType("RATE", "Тариф");

    private readonly string localName;

    private ProductType(string value, string localName)
      : base(value)
    {
      this.localName = localName;
    }

    public override string ToString()
    {
      return localName;
    }
  }
}
