// Стенд DevExpress (XtraCharts): написан по вызовам программы.
namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Заголовок оси.
  /// </summary>
  public class AxisTitle
  {
    public string Text { get; set; }

    public bool Visible { get; set; }
  }
}
