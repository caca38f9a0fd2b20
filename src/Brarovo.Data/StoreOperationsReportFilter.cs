/*
 * Holds the report's filter lists and its income/outgoing direction; every list starts empty
 * rather than null.
 */
using System.Collections.Generic;

namespace Brarovo.Data
{
  /// <summary>Фильтр отчета по складским операциям; пустой список - без ограничения.</summary>
  public class StoreOperationsReportFilter
  {
    public StoreOperationsReportFilter()
    {
      // Non-null lists let TruncateOuterEntitys and the name properties of
      // StoreSummaryReportSettings call RemoveAll and Select without checks.
      PrimaryStores = new List<Store>();
      SecondaryAccounts = new List<Account>();
      Counteragents = new List<User>();
      TransactionTypes = new List<TransactionType>();
      Products = new List<Product>();
      SecondaryProducts = new List<Product>();
      // The default direction is whatever StoreDataDirection lists first; TruncateOuterEntitys
      // restores the same default when the direction is null.
      DataDirection = StoreDataDirection.VALUES[0];
    }

    /// <summary>Склады</summary>
    public List<Store> PrimaryStores { get; set; }

    /// <summary>Корреспондирующие счета</summary>
    public List<Account> SecondaryAccounts { get; set; }

    /// <summary>Контрагенты</summary>
    public List<User> Counteragents { get; set; }

    /// <summary>Типы операций</summary>
    public List<TransactionType> TransactionTypes { get; set; }

    /// <summary>Товары</summary>
    public List<Product> Products { get; set; }

    /// <summary>Блюда</summary>
    public List<Product> SecondaryProducts { get; set; }

    /// <summary>Приход, расход или оба</summary>
    public StoreDataDirection DataDirection { get; set; }
  }
}
