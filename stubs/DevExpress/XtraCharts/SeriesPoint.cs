// Стенд DevExpress (XtraCharts): написан по вызовам программы.
namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Точка серии: аргумент и значения.
  /// </summary>
  public class SeriesPoint
  {
    public SeriesPoint(object argument, params double[] values)
    {
      Argument = argument;
      Values = values ?? new double[0];
    }

    public object Argument { get; private set; }

    public double[] Values { get; private set; }
  }
}
