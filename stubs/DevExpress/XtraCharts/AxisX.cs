// Стенд DevExpress (XtraCharts): написан по вызовам программы.
namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Ось аргументов.
  /// </summary>
  public class AxisX
  {
    private readonly DateTimeScaleOptions dateTimeScaleOptions = new DateTimeScaleOptions();

    public DateTimeScaleOptions DateTimeScaleOptions
    {
      get { return dateTimeScaleOptions; }
    }
  }
}
