using Brarovo.Common;

namespace Brarovo.Data
{
  /// <summary>Тип элемента номенклатуры.</summary>
  public sealed class ProductType : EnumClass<ProductType>
  {
    public static readonly ProductType GOODS = new ProductType("GOODS");
    public static readonly ProductType DISH = new ProductType("DISH");
    public static readonly ProductType PREPARED = new ProductType("PREPARED");
    public static readonly ProductType MODIFIER = new ProductType("MODIFIER");
    public static readonly ProductType SERVICE = new ProductType("SERVICE");
    public static readonly ProductType RATE = new ProductType("RATE");

    private ProductType(string value)
      : base(value)
    {
    }
  }
}
