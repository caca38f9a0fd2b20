namespace Brarovo.Data
{
  /// <summary>Бухгалтерская категория продукта.</summary>
  public class AccountingCategory : LocalizableNamePersistedEntity
  {
  }
}
