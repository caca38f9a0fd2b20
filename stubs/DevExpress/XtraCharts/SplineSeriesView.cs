// Стенд DevExpress (XtraCharts): написан по вызовам программы.
using System.ComponentModel;

namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Вид серии сглаженной линией.
  /// </summary>
  public class SplineSeriesView : SeriesViewBase, ISupportInitialize
  {
    void ISupportInitialize.BeginInit()
    {
    }

    void ISupportInitialize.EndInit()
    {
    }
  }
}
