// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Настройки вида сводной таблицы.
  /// </summary>
  public class PivotGridOptionsView
  {
    public bool ShowCustomTotalsForSingleValues { get; set; }

    /// <summary>
    /// Показывать ли итог группы строк, в которой одно значение.
    /// </summary>
    public bool ShowTotalsForSingleValues { get; set; }
  }
}
