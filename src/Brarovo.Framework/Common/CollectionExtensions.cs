/*
 * Adds a sequence to any ICollection one item at a time.
 */
using System.Collections.Generic;

namespace Brarovo.Framework.Common
{
  public static class CollectionExtensions
  {
    /// <summary>Добавляет элементы в коллекцию (множество, словарь).</summary>
    public static void AddRange<T>(this ICollection<T> target, IEnumerable<T> items)
    {
      foreach (var item in items)
      {
        // Through ICollection, a HashSet ignores a duplicate here while a Dictionary throws on a
        // repeated key.
        target.Add(item);
      }
    }
  }
}
