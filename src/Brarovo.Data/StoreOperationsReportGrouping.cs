using System.Collections.Generic;

namespace Brarovo.Data
{
  /// <summary>Группировка отчета по складским операциям.</summary>
  public class StoreOperationsReportGrouping
  {
    public StoreOperationsReportGrouping()
    {
      Detalizations = new HashSet<StoreOperationsDetalization>();
      DateDetalization = DateDetalization.VALUES[0];
    }

    /// <summary>Измерения, по которым группируются операции</summary>
    public HashSet<StoreOperationsDetalization> Detalizations { get; set; }

    /// <summary>Группировка по датам</summary>
    public DateDetalization DateDetalization { get; set; }
  }
}
