using System.Collections.Generic;

namespace Brarovo.Data
{
  /// <summary>Отчет по складским операциям: по строке на группу.</summary>
  public class StoreOperationsReport
  {
    public StoreOperationsReport()
    {
      Items = new List<StoreOperationsReportItem>();
    }

    public List<StoreOperationsReportItem> Items { get; set; }


    /// <summary>Стоимость запасов складов на начало периода (товарный отчет)</summary>
    public decimal? StartSum { get; set; }

    /// <summary>Стоимость запасов складов на конец периода (товарный отчет)</summary>
    public decimal? EndSum { get; set; }

    /// <summary>Приход за период по строкам отчета</summary>
    public decimal? SumIncome { get; set; }

    /// <summary>Расход за период по строкам отчета</summary>
    public decimal? SumOutcome { get; set; }
  }
}
