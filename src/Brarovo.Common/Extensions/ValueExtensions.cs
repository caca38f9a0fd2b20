using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Common.Extensions
{
  /// <summary>Расширения значений и коллекций.</summary>
  public static class ValueExtensions
  {
    /// <summary>Значение или значение по умолчанию типа, если его нет.</summary>
    public static T GetValueOrFakeDefault<T>(this T? value) where T : struct
    {
      return value.GetValueOrDefault();
    }

    /// <summary>Количество, округленное как на сервере (3 знака).</summary>
    public static decimal RoundAmountAsServer(this decimal amount)
    {
      return Math.Round(amount, 3, MidpointRounding.AwayFromZero);
    }

    public static string JoinWithComma(this IEnumerable<string> items)
    {
      return string.Join(", ", items);
    }

    /// <summary>Номер первого элемента, удовлетворяющего условию, или -1.</summary>
    public static int IndexOf<T>(this IEnumerable<T> items, Func<T, bool> predicate)
    {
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
