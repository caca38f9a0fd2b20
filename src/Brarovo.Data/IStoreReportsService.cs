using System;
using System.Collections.Generic;
using Brarovo.Common.Models;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Складские отчеты сервера.</summary>
  public interface IStoreReportsService
  {
    /// <summary>
    /// Оборотно-сальдовая ведомость по товарам складов stores за дни с dateFrom по dateTo: остаток на начало, движение по видам
    /// документов, остаток на конец. counteragents (null - без отбора) оставляет товары этих контрагентов и добавляет их приход и возврат;
    /// category (null - все); showSeparateClientsInformation - расширенный набор видов движения.
    /// </summary>
    IServiceMethodCall<StoreTurnoverReport> GetStoreTurnoverReport(DateTime dateFrom, DateTime dateTo, ICollection<Store> stores,
      ICollection<User> counteragents, ProductCategory category, bool showSeparateClientsInformation);
  }
}
