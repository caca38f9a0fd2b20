// Стенд DevExpress (XtraCharts): написан по вызовам программы.
using System.Drawing;

namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Настройки перекрестия графика.
  /// </summary>
  public class CrosshairOptions
  {
    public Color ArgumentLineColor { get; set; }

    public bool ShowOnlyInFocusedPane { get; set; }
  }
}
