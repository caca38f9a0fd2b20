// Стенд DevExpress (XtraCharts): написан по вызовам программы.
namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Подписи точек серии.
  /// </summary>
  public abstract class SeriesLabelBase
  {
  }
}
