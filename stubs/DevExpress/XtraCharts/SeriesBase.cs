// Стенд DevExpress (XtraCharts): написан по вызовам программы.
namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Общие настройки серии (и шаблона серий графика).
  /// </summary>
  public class SeriesBase
  {
    public string CrosshairLabelPattern { get; set; }

    public SeriesLabelBase Label { get; set; }

    public string LegendTextPattern { get; set; }

    public SortingMode SeriesPointsSorting { get; set; }

    public SeriesPointKey SeriesPointsSortingKey { get; set; }

    public SeriesViewBase View { get; set; }
  }
}
