// Стенд DevExpress (XtraBars): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
  /// <summary>
  /// Панели BarManager.
  /// </summary>
  public class Bars : IEnumerable<Bar>
  {
    private readonly BarManager owner;
    private readonly List<Bar> bars = new List<Bar>();

    internal Bars(BarManager owner)
    {
      this.owner = owner;
    }

    public void AddRange(Bar[] items)
    {
      foreach (var bar in items)
      {
        bar.Manager = owner;
        bars.Add(bar);
      }
      owner.RefreshBars();
    }

    public IEnumerator<Bar> GetEnumerator()
    {
      return bars.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
