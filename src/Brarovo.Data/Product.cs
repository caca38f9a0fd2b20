using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Элемент номенклатуры: товар, блюдо, заготовка.</summary>
  public class Product : LocalizableNamePersistedEntity, INamedEntity
  {
    public Product()
    {
      Type = ProductType.GOODS;
      Containers = new List<Container>();
      StoreLevels = new List<ProductStoreLevels>();
      Images = new List<ProductImage>();
    }

    /// <summary>Артикул</summary>
    public string Num { get; set; }

    /// <summary>Тип</summary>
    public ProductType Type { get; set; }

    /// <summary>Группа</summary>
    public ProductGroup Parent { get; set; }

    /// <summary>Категория</summary>
    public ProductCategory Category { get; set; }

    /// <summary>Фасовки</summary>
    public List<Container> Containers { get; set; }

    /// <summary>Внешний товар (продукт поставщика)</summary>
    public bool IsOuter
    {
      get { return ProductType.OUTER.Equals(Type); }
    }

    /// <summary>Фасовка по идентификатору; null - основная единица или нет такой.</summary>
    public Container GetContainerById(Guid id)
    {
      return Containers == null ? null : Containers.FirstOrDefault(container => container.Id == id);
    }

    /// <summary>Основная единица измерения</summary>
    public MeasureUnit MainUnit { get; set; }

    /// <summary>Цена продажи</summary>
    public decimal SalePrice { get; set; }

    /// <summary>Может иметь техкарту (блюдо, заготовка, модификатор)</summary>
    public bool MayHaveAssemblyCharts
    {
      get { return ProductType.DISH.Equals(Type) || ProductType.PREPARED.Equals(Type) || ProductType.MODIFIER.Equals(Type); }
    }

    /// <summary>Ставка НДС, %</summary>
    public decimal? VatPercent { get; set; }

    /// <summary>Бухгалтерская категория</summary>
    public AccountingCategory AccountingCategory { get; set; }

    /// <summary>Срок годности, дней (null - не ограничен)</summary>
    public int? ShelfLifeDays { get; set; }

    /// <summary>Минимальные и максимальные остатки по складам</summary>
    public List<ProductStoreLevels> StoreLevels { get; set; }

    /// <summary>Изображения (в том числе сертификаты качества)</summary>
    public List<ProductImage> Images { get; set; }

    /// <summary>Сертификаты качества продукта от поставщика supplier и общие (без поставщика); новый список.</summary>
    public List<CertificateOfQuality> GetActualSertificates(User supplier)
    {
      return (Images ?? new List<ProductImage>()).OfType<CertificateOfQuality>()
        .Where(certificate => certificate.Supplier == null || Equals(certificate.Supplier, supplier)).ToList();
    }

    /// <summary>Вся номенклатура (и удаленная) из кэша клиента.</summary>
    public static IEnumerable<Product> GetAllNativeProducts()
    {
      return EntityManager.INSTANCE.GetAll<Product>();
    }

    /// <summary>Название группы на уровне level от корня (0 - верхний); пусто, если уровней меньше.</summary>
    public string GetGroupNameByLevel(int level)
    {
      var groups = new List<ProductGroup>();
      for (var group = Parent; group != null; group = group.Parent)
      {
        groups.Insert(0, group);
      }
      return level < groups.Count ? groups[level].NameLocal : string.Empty;
    }

    /// <summary>Минимальный остаток на складе (null - не задан)</summary>
    public decimal? MinimumValueForStore(Store store)
    {
      return LevelsFor(store, levels => levels.Minimum);
    }

    /// <summary>Максимальный остаток на складе (null - не задан)</summary>
    public decimal? MaximumValueForStore(Store store)
    {
      return LevelsFor(store, levels => levels.Maximum);
    }

    private decimal? LevelsFor(Store store, Func<ProductStoreLevels, decimal?> value)
    {
      return StoreLevels.Where(levels => Equals(levels.Store, store)).Select(value).FirstOrDefault(v => v.HasValue);
    }
  }
}
