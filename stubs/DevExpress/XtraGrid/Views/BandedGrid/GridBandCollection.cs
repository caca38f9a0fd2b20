// Стенд DevExpress (XtraGrid.Views.BandedGrid): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
  /// <summary>Бэнды представления.</summary>
  public class GridBandCollection : IEnumerable
  {
    readonly List<GridBand> bands = new List<GridBand>();

    public void AddRange(GridBand[] items)
    {
      bands.AddRange(items);
    }

    public void Clear()
    {
      bands.Clear();
    }

    public IEnumerator GetEnumerator()
    {
      return bands.GetEnumerator();
    }
  }
}
