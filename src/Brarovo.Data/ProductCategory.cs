namespace Brarovo.Data
{
  /// <summary>Пользовательская категория продукта.</summary>
  public class ProductCategory : NamedEntity
  {
  }
}
