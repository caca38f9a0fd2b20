using System;

namespace Brarovo.Data
{
  /// <summary>Фасовка продукта.</summary>
  public class Container
  {
    /// <summary>Идентификатор</summary>
    public Guid Id { get; set; }

    /// <summary>Название</summary>
    public string Name { get; set; }

    /// <summary>Количество основных единиц в фасовке</summary>
    public decimal Count { get; set; }

    public override string ToString()
    {
      return Name;
    }
  }
}
