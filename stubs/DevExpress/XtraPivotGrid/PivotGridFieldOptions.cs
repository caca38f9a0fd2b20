// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
using DevExpress.Utils;

namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Настройки поля.
  /// </summary>
  public class PivotGridFieldOptions
  {
    public DefaultBoolean AllowDrag { get; set; }

    public DefaultBoolean AllowSort { get; set; }

    public DefaultBoolean AllowSortBySummary { get; set; }
  }
}
