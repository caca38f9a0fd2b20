using System.Linq;

namespace Brarovo.Common
{
  /// <summary>Расширения для любых значений.</summary>
  public static class ObjectExtensions
  {
    /// <summary>Значение равно одному из values.</summary>
    public static bool In<T>(this T value, params T[] values)
    {
      return values.Contains(value);
    }
  }
}
