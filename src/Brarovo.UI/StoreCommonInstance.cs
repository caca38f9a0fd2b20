using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI
{
  /// <summary>Фасад модуля склада (StoreCommon), через который экраны открывают друг друга.</summary>
  public static class StoreCommonInstance
  {
    /// <summary>Фасад; пока фасад модуля не подключен, переходы ничего не открывают</summary>
    public static IStoreCommon INSTANCE { get; set; } = new NotJoinedStoreCommon();

    private class NotJoinedStoreCommon : IStoreCommon
    {
      public void OpenDetailMoveReport(Product product, IEnumerable<Store> stores, DateTime dateFrom, DateTime dateTo)
      {
      }

      public void OpenIngredientEntryForProduct(Product product, DateTime? dateFrom)
      {
      }
    }
  }
}
