// Стенд DevExpress (XtraCharts): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Серии графика.
  /// </summary>
  public class SeriesCollection : IEnumerable<Series>
  {
    private readonly ChartControl owner;
    private readonly List<Series> series = new List<Series>();

    internal SeriesCollection(ChartControl owner)
    {
      this.owner = owner;
    }

    public int Count
    {
      get { return series.Count; }
    }

    public Series this[int index]
    {
      get { return series[index]; }
    }

    public int Add(Series item)
    {
      item.Owner = owner;
      series.Add(item);
      owner.Invalidate();
      return series.Count - 1;
    }

    public void AddRange(Series[] items)
    {
      foreach (var item in items)
      {
        item.Owner = owner;
        series.Add(item);
      }
      owner.Invalidate();
    }

    public void Clear()
    {
      foreach (var item in series)
        item.Owner = null;
      series.Clear();
      owner.Invalidate();
    }

    public IEnumerator<Series> GetEnumerator()
    {
      return series.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
