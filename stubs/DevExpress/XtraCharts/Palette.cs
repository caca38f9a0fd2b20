// Стенд DevExpress (XtraCharts): написан по вызовам программы.
namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Палитра цветов серий.
  /// </summary>
  public class Palette
  {
    public Palette(string name, PaletteScaleMode scaleMode, PaletteEntry[] entries)
    {
      Name = name;
      ScaleMode = scaleMode;
      Entries = entries ?? new PaletteEntry[0];
    }

    internal string Name { get; private set; }

    internal PaletteScaleMode ScaleMode { get; private set; }

    internal PaletteEntry[] Entries { get; private set; }
  }
}
