// Стенд DevExpress (XtraCharts): написан по вызовам программы.
namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Диаграмма графика.
  /// </summary>
  public abstract class Diagram
  {
  }
}
