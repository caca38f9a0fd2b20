// Стенд DevExpress (XtraCharts): написан по вызовам программы.
namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Вид серии.
  /// </summary>
  public abstract class SeriesViewBase
  {
  }
}
