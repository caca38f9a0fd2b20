using System;
using Brarovo.Data;

namespace Brarovo.UI
{
  /// <summary>Условие отбора строк остатков.</summary>
  public interface IStoreBalanceCriteria
  {
    string Name { get; }

    /// <summary>Пара склад-продукт с этим количеством проходит условие.</summary>
    bool IsMatchFilter(StoreProductPair pair, decimal pairCount);

    /// <summary>Данные условия надо обновить для этой даты.</summary>
    bool NeedsUpdateOnDate(DateTime date);

    /// <summary>Обновляет данные условия на дату.</summary>
    void UpdateData(DateTime dateTime);
  }
}
