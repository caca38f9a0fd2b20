// Стенд DevExpress (XtraCharts): написан по вызовам программы.
namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Диаграмма с осями аргументов и значений.
  /// </summary>
  public class XYDiagram : Diagram
  {
    private readonly AxisX axisX = new AxisX();
    private readonly AxisY axisY = new AxisY();

    public AxisX AxisX
    {
      get { return axisX; }
    }

    public AxisY AxisY
    {
      get { return axisY; }
    }
  }
}
