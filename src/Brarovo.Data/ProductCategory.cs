using System;

namespace Brarovo.Data
{
  /// <summary>Пользовательская категория номенклатуры.</summary>
  public class ProductCategory : LocalizableNamePersistedEntity
  {
    public ProductCategory()
    {
    }

    public ProductCategory(Guid id, LocalizableValue name)
      : base(id, name)
    {
    }
  }
}
