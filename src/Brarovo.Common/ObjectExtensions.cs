using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Common
{
  /// <summary>Проверки значения любого типа.</summary>
  public static class ObjectExtensions
  {
    /// <summary>Значение равно одному из перечисленных.</summary>
    public static bool In<T>(this T value, params T[] values)
    {
      return values.Contains(value, EqualityComparer<T>.Default);
    }
  }
}
