/*
 * Implements a class-based enumeration whose values are the public static fields of type T
 * declared on T, each carrying a string name. VALUES finds them by reflection on first read and
 * caches them. Parse searches that list, and equality, hashing and text all go through the name,
 * so two instances with the same name are equal and hash alike.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

namespace Brarovo.Common
{
  /// <summary>Перечисление в виде класса (как на сервере): статические экземпляры, VALUES и строковое значение.</summary>
  public abstract class EnumClass<T> where T : EnumClass<T>
  {
    /// <summary>
    /// Cache behind VALUES; it stays null until the first read builds the list.
    /// </summary>
    private static ReadOnlyCollection<T> values;

    protected EnumClass(string value)
    {
      _Value = value;
    }

    /// <summary>Имя значения</summary>
    public string _Value { get; private set; }

    /// <summary>Все значения в порядке объявления</summary>
    public static ReadOnlyCollection<T> VALUES
    {
      get
      {
        // The FieldType filter keeps only fields typed exactly as T, so static fields of any other
        // type on the class are not listed as values.
        return values ?? (values = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
                                            .Where(info => info.FieldType == typeof(T))
                                            .Select(info => (T)info.GetValue(null)).ToList().AsReadOnly());
      }
    }

    /// <summary>Значение по имени или null.</summary>
    public static T Parse(string value)
    {
      // This is a linear search over VALUES with ordinal string comparison; an unknown name gives
      // null, the default for the class type T.
      return VALUES.FirstOrDefault(item => item._Value == value);
    }

    public override bool Equals(object obj)
    {
      // An object that is not a T, null included, is never equal.
      return obj is T && ((T)obj)._Value == _Value;
    }

    public override int GetHashCode()
    {
      return _Value.GetHashCode();
    }

    public override string ToString()
    {
      return _Value;
    }
  }
}
