// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Настройки поведения сводной таблицы.
  /// </summary>
  public class PivotGridOptionsBehavior
  {
    public PivotGridBestFitMode BestFitMode { get; set; }

    public PivotGridScrolling HorizontalScrolling { get; set; }
  }
}
