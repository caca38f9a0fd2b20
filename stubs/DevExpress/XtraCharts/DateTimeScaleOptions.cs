// Стенд DevExpress (XtraCharts): написан по вызовам программы.
namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Настройки оси дат.
  /// </summary>
  public class DateTimeScaleOptions
  {
    public DateTimeGridAlignment GridAlignment { get; set; }

    public DateTimeMeasureUnit MeasureUnit { get; set; }
  }
}
