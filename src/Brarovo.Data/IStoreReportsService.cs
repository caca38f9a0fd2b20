using System;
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
  }
}
