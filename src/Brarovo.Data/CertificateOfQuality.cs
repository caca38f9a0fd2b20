using System;

namespace Brarovo.Data
{
  /// <summary>Сертификат качества продукта: скан сертификата поставщика со сроком действия.</summary>
  public class CertificateOfQuality : ProductImage
  {
    /// <summary>Поставщик (null - сертификат на продукт любого поставщика)</summary>
    public User Supplier { get; set; }

    /// <summary>Начало действия</summary>
    public DateTime? DateStart { get; set; }

    /// <summary>Окончание действия</summary>
    public DateTime? DateEnd { get; set; }
  }
}
