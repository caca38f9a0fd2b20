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
  }
}
