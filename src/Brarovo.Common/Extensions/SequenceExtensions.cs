/*
 * Wraps one object, null included, into a lazily produced sequence holding just that item.
 */
using System.Collections.Generic;

namespace Brarovo.Common.Extensions
{
  public static class SequenceExtensions
  {
    /// <summary>Последовательность из одного этого объекта.</summary>
    public static IEnumerable<T> AsSequence<T>(this T item)
    {
      yield return item;
    }
  }
}
