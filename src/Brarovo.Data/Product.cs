using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Элемент номенклатуры: товар, блюдо, заготовка.</summary>
  public class Product : Entity
  {
    public Product()
    {
      Name = new LocalizableValue();
      Type = ProductType.GOODS;
      Containers = new List<Container>();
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

    public override string ToString()
    {
      return NameLocal;
    }
  }
}
