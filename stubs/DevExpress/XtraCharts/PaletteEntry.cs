// Стенд DevExpress (XtraCharts): написан по вызовам программы.
using System.Drawing;

namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Цвет палитры.
  /// </summary>
  public class PaletteEntry
  {
    public PaletteEntry(Color color, Color color2)
    {
      Color = color;
      Color2 = color2;
    }

    internal Color Color { get; private set; }

    internal Color Color2 { get; private set; }
  }
}
