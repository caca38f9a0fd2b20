/*
 * Holds the inputs of a replenishment calculation (balance date, products, stores) and collects
 * its result lines. The defaults are today and empty selections, so an unfilled model produces no
 * lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI
{
  /// <summary>Параметры и результат расчета пополнения запасов.</summary>
  public class StoreReplenishmentsDialogModel
  {
    public StoreReplenishmentsDialogModel()
    {
      Date = DateTime.Today;
      SelectedProducts = Enumerable.Empty<Product>();
      SelectedStores = Enumerable.Empty<Store>();
      // Items has a private setter, so callers add to this list instead of replacing it.
      Items = new List<StoreReplenishmentItem>();
    }

    /// <summary>Дата остатков</summary>
    public DateTime Date { get; set; }

    public IEnumerable<Product> SelectedProducts { get; set; }

    public IEnumerable<Store> SelectedStores { get; set; }


    /// <summary>Рассчитанные строки</summary>
    public List<StoreReplenishmentItem> Items { get; private set; }
  }
}
