namespace Brarovo.Data
{
  /// <summary>
  /// Строка отчета по нулевым продажам: сколько элемента номенклатуры продал официант за период.
  /// Подразделение, категория, группа и тип хранятся как "название|идентификатор", чтобы одинаковые названия не сливались.
  /// </summary>
  public class NotSoldItemRecord
  {
    private const char Separator = '|';

    /// <summary>Название элемента номенклатуры</summary>
    public string Item { get; set; }

    /// <summary>Путь групп элемента от корня</summary>
    public string Hierarchy { get; set; }

    /// <summary>Категория ("название|идентификатор")</summary>
    public string Category { get; set; }

    /// <summary>Группа ("название|идентификатор")</summary>
    public string Group { get; set; }

    /// <summary>Продано за период</summary>
    public decimal Amount { get; set; }

    /// <summary>Официант; null - за период никто ничего не продал</summary>
    public string Waiter { get; set; }

    /// <summary>Подразделение ("название|идентификатор")</summary>
    public string Department { get; set; }

    /// <summary>Тип номенклатуры ("название|код")</summary>
    public string Type { get; set; }

    /// <summary>Значение свойства с уникальной частью: "название|идентификатор"; null, если значения нет.</summary>
    public static string GetPropertyCollectionName(object value, object unique)
    {
      return value == null ? null : value.ToString() + Separator + unique;
    }

    /// <summary>Название из значения "название|идентификатор".</summary>
    public static string GetPropertyDispalyText(string text)
    {
      if (string.IsNullOrEmpty(text))
      {
        return text;
      }
      var index = text.LastIndexOf(Separator);
      return index < 0 ? text : text.Substring(0, index);
    }
  }
}
