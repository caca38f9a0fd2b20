using System.Collections.Generic;

namespace Brarovo.UI
{
  /// <summary>Документ, принимающий рассчитанные строки пополнения запасов.</summary>
  public interface IReplenishmentableDocument
  {
    void AddItems(IEnumerable<StoreReplenishmentItem> items);
  }
}
