namespace Brarovo.Data
{
  /// <summary>Группа номенклатуры; группы вложены друг в друга.</summary>
  public class ProductGroup : NamedEntity
  {
    /// <summary>Родительская группа (null - группа верхнего уровня)</summary>
    public ProductGroup Parent { get; set; }
  }
}
