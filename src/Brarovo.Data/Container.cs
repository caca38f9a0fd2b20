using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Фасовка продукта.</summary>
  public class Container : Entity
  {
    /// <summary>Название</summary>
    public string Name { get; set; }

    /// <summary>Количество в основных единицах</summary>
    public decimal Count { get; set; }
  }
}
