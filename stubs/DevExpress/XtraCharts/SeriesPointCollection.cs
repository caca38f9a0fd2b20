// Стенд DevExpress (XtraCharts): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Точки серии.
  /// </summary>
  public class SeriesPointCollection : IEnumerable<SeriesPoint>
  {
    private readonly Series owner;
    private readonly List<SeriesPoint> points = new List<SeriesPoint>();

    internal SeriesPointCollection(Series owner)
    {
      this.owner = owner;
    }

    public int Count
    {
      get { return points.Count; }
    }

    public SeriesPoint this[int index]
    {
      get { return points[index]; }
    }

    public int Add(SeriesPoint point)
    {
      points.Add(point);
      owner.Invalidate();
      return points.Count - 1;
    }

    public void AddRange(SeriesPoint[] items)
    {
      points.AddRange(items);
      owner.Invalidate();
    }

    public void Clear()
    {
      points.Clear();
      owner.Invalidate();
    }

    public IEnumerator<SeriesPoint> GetEnumerator()
    {
      return points.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
