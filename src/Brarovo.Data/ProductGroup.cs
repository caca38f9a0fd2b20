namespace Brarovo.Data
{
  /// <summary>Группа номенклатуры.</summary>
  public class ProductGroup : LocalizableNamePersistedEntity
  {
  }
}
