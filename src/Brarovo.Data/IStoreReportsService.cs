using System;
using System.Collections.Generic;
using Brarovo.Common.Models;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Складские отчеты сервера.</summary>
  public interface IStoreReportsService
  {
    /// <summary>Сохраняет настройки отчета (новые или измененные).</summary>
    IServiceMethodCall<object> AddCustomSummaryReportSettings(ByValue<StoreSummaryReportSettings> settings);

    /// <summary>Помечает настройки отчета удаленными.</summary>
    IServiceMethodCall<object> RemoveCustomReportSettings(StoreSummaryReportSettings settings);

    /// <summary>Складские операции периода [dateFrom, dateTo], прошедшие фильтр, сгруппированные по grouping.</summary>
    IServiceMethodCall<StoreOperationsReport> GetCustomStoreOperationsReport(DateTime dateFrom, DateTime dateTo,
      StoreOperationsReportFilter filter, StoreOperationsReportGrouping grouping);

    /// <summary>
    /// Товарный отчет (ТОРГ-29) складов stores (null - все) за дни с dateFrom по dateTo: операции документов типов documentTypes,
    /// по строке на документ и направление (byProducts - на документ, направление и товар), корректировки себестоимости
    /// (includeCostCorrections); стоимость запасов на начало и конец периода, приход и расход по строкам.
    /// </summary>
    IServiceMethodCall<StoreOperationsReport> GetStoreOperationsReport(DateTime dateFrom, DateTime dateTo, ICollection<Store> stores,
      ICollection<DocumentType> documentTypes, bool byProducts, bool includeCostCorrections);

    /// <summary>
    /// Оборотно-сальдовая ведомость по товарам складов stores за дни с dateFrom по dateTo: остаток на начало, движение по видам
    /// документов, остаток на конец. counteragents (null - без отбора) оставляет товары этих контрагентов и добавляет их приход и возврат;
    /// category (null - все); showSeparateClientsInformation - расширенный набор видов движения.
    /// </summary>
    IServiceMethodCall<StoreTurnoverReport> GetStoreTurnoverReport(DateTime dateFrom, DateTime dateTo, ICollection<Store> stores,
      ICollection<User> counteragents, ProductCategory category, bool showSeparateClientsInformation);
  }
}
