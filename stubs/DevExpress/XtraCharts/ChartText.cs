// Стенд DevExpress (XtraCharts): написан по вызовам программы.
namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Текст, который график показывает вместо данных (пустой или слишком маленький график).
  /// </summary>
  public class ChartText
  {
    public string Text { get; set; }
  }
}
