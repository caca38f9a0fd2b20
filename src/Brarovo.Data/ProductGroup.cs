namespace Brarovo.Data
{
  /// <summary>Группа номенклатуры.</summary>
  public class ProductGroup : LocalizableNamePersistedEntity
  {
    /// <summary>Родительская группа</summary>
    public ProductGroup Parent { get; set; }
  }
}
