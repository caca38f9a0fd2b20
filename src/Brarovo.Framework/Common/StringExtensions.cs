/*
 * Extension methods that let string sequences and strings call string.Join and
 * string.IsNullOrEmpty in method form.
 */
using System.Collections.Generic;

namespace Brarovo.Framework.Common
{
  public static class StringExtensions
  {
    /// <summary>Склеивает строки через разделитель.</summary>
    public static string Join(this IEnumerable<string> items, string separator)
    {
      // A null item in the sequence becomes empty text in the result.
      return string.Join(separator, items);
    }

    public static bool IsNullOrEmpty(this string text)
    {
      return string.IsNullOrEmpty(text);
    }
  }
}
