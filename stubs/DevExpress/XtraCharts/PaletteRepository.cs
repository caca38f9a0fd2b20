// Стенд DevExpress (XtraCharts): написан по вызовам программы.
using System.Collections.Generic;

namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Палитры графика по именам.
  /// </summary>
  public class PaletteRepository
  {
    private readonly Dictionary<string, Palette> palettes = new Dictionary<string, Palette>();

    public void Add(string name, Palette palette)
    {
      palettes[name] = palette;
    }

    internal Palette Find(string name)
    {
      Palette palette;
      return name != null && palettes.TryGetValue(name, out palette) ? palette : null;
    }
  }
}
