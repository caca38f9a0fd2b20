// Стенд DevExpress (XtraCharts): написан по вызовам программы.
namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Ось значений.
  /// </summary>
  public class AxisY
  {
    private readonly AxisTitle title = new AxisTitle();

    public AxisTitle Title
    {
      get { return title; }
    }
  }
}
