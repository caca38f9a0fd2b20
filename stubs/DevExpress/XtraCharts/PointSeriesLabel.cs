// Стенд DevExpress (XtraCharts): написан по вызовам программы.
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Подписи точек точечных и линейных серий.
  /// </summary>
  public class PointSeriesLabel : SeriesLabelBase, ISupportInitialize
  {
    public DefaultBoolean LineVisibility { get; set; }

    public ResolveOverlappingMode ResolveOverlappingMode { get; set; }

    public string TextPattern { get; set; }

    void ISupportInitialize.BeginInit()
    {
    }

    void ISupportInitialize.EndInit()
    {
    }
  }
}
