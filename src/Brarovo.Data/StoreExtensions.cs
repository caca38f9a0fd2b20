using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Data
{
  public static class StoreExtensions
  {
    /// <summary>Названия складов через запятую.</summary>
    public static string AsString(this IEnumerable<Store> stores)
    {
      return string.Join(", ", stores.Select(store => store.NameLocal));
    }
  }
}
