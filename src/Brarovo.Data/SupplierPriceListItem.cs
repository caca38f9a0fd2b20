using System;
using System.ComponentModel;

namespace Brarovo.Data
{
  /// <summary>Строка прайс-листа поставщика: продукт поставщика, соответствующий ему наш продукт и цена фасовки.</summary>
  public class SupplierPriceListItem
  {
    /// <summary>Продукт поставщика</summary>
    [DisplayName("Продукт поставщика")]
    public Product SupplierProduct { get; set; }

    /// <summary>Наш продукт</summary>
    [DisplayName("Наш продукт")]
    public Product NativeProduct { get; set; }

    /// <summary>Фасовка нашего продукта (Guid.Empty - основная единица)</summary>
    [Browsable(false)]
    public Guid ContainerId { get; set; }

    /// <summary>Цена</summary>
    [DisplayName("Цена")]
    public decimal CostPrice { get; set; }

    /// <summary>Удалена из прайс-листа</summary>
    [DisplayName("Удалена")]
    public bool Deleted { get; set; }
  }
}
