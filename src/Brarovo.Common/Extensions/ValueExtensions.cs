/*
 * Provides collection helpers that join strings with ", " and find the position of the first
 * matching item.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Common.Extensions
{
  /// <summary>Расширения значений и коллекций.</summary>
  public static class ValueExtensions
  {
    public static string JoinWithComma(this IEnumerable<string> items)
    {
      return string.Join(", ", items);
    }

    /// <summary>Номер первого элемента, удовлетворяющего условию, или -1.</summary>
    public static int IndexOf<T>(this IEnumerable<T> items, Func<T, bool> predicate)
    {
      // Positions count from 0 in enumeration order and the loop stops at the first match, so [3,
      // 8, 8] with x => x == 8 gives 1.
      var index = 0;
      foreach (var item in items)
      {
        if (predicate(item))
        {
          return index;
        }
        index++;
      }
      return -1;
    }
  }
}
