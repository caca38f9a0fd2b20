// Стенд DevExpress (XtraGrid.Views.BandedGrid): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
  /// <summary>Колонки бэнда.</summary>
  public class GridBandColumnCollection : IEnumerable
  {
    readonly List<BandedGridColumn> columns = new List<BandedGridColumn>();

    /// <summary>
    /// Unlike DevExpress, the column is not taken out of any other band.
    /// </summary>
    public void Add(BandedGridColumn column)
    {
      if (!columns.Contains(column))
      {
        columns.Add(column);
      }
    }

    public IEnumerator GetEnumerator()
    {
      return columns.GetEnumerator();
    }
  }
}
