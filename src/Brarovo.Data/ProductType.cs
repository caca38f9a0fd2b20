/*
 * Product kinds as singletons, each with a code for the enum base, exposed as Code, and a display
 * name returned by ToString; VALUES_NATIV lists the kinds other than OUTER and RATE.
 */
using System.Collections.Generic;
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
    public static readonly ProductType OUTER = new ProductType("OUTER", "Товар поставщика");
    public static readonly ProductType RATE = new ProductType("RATE", "Тариф");

    private readonly string name;

    private ProductType(string value, string name)
      : base(value)
    {
      this.name = name;
    }

    /// <summary>Типы собственной номенклатуры (без внешних товаров и тарифов)</summary>
    public static IEnumerable<ProductType> VALUES_NATIV
    {
      // Builds a new array on each read, so changes made by one caller do not reach the next; it
      // holds five of the seven kinds.
      get { return new[] { GOODS, DISH, PREPARED, SERVICE, MODIFIER }; }
    }

    /// <summary>Код типа</summary>
    public string Code
    {
      get { return _Value; }
    }

    /// <summary>Название типа</summary>
    public override string ToString()
    {
      // Returns the display name, not the code; use Code for the code.
      return name;
    }
  }
}
