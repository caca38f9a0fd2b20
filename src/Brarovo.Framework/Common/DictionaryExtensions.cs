/*
 * Replaces a dictionary's whole contents with the pairs of a sequence.
 */
using System.Collections.Generic;

namespace Brarovo.Framework.Common
{
  /// <summary>Расширения словарей.</summary>
  public static class DictionaryExtensions
  {
    /// <summary>Заменяет содержимое target содержимым source.</summary>
    public static void Set<TKey, TValue>(this IDictionary<TKey, TValue> target, IEnumerable<KeyValuePair<TKey, TValue>> source)
    {
      target.Clear();
      foreach (var pair in source)
      {
        // The indexer, unlike Add, lets a repeated key in source overwrite the earlier value, so
        // the last value wins.
        target[pair.Key] = pair.Value;
      }
    }
  }
}
