using System;
using System.Linq;

namespace Brarovo
{
  /// <summary>Общие расширения значений и строк.</summary>
  public static class BrarovoExtensions
  {
    /// <summary>Значение или значение типа по умолчанию (0, Guid.Empty, DateTime.MinValue), если его нет.</summary>
    public static T GetValueOrFakeDefault<T>(this T? value) where T : struct
    {
      return value.GetValueOrDefault();
    }

    public static bool IsNullOrEmpty(this string value)
    {
      return string.IsNullOrEmpty(value);
    }

    /// <summary>Значение равно одному из перечисленных.</summary>
    public static bool In<T>(this T value, params T[] values)
    {
      return values.Contains(value);
    }

    /// <summary>Значение не равно ни одному из перечисленных.</summary>
    public static bool NotIn<T>(this T value, params T[] values)
    {
      return !values.Contains(value);
    }
  }
}
