// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
using DevExpress.Utils;

namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Настройки печати сводной таблицы.
  /// </summary>
  public class PivotGridOptionsPrint
  {
    public DefaultBoolean PrintDataHeaders { get; set; }

    public DefaultBoolean PrintFilterHeaders { get; set; }

    public bool PrintUnusedFilterFields { get; set; }
  }
}
