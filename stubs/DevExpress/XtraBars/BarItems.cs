// Стенд DevExpress (XtraBars): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
  /// <summary>
  /// Элементы BarManager.
  /// </summary>
  public class BarItems : IEnumerable<BarItem>
  {
    private readonly BarManager owner;
    private readonly List<BarItem> items = new List<BarItem>();

    internal BarItems(BarManager owner)
    {
      this.owner = owner;
    }

    public void AddRange(BarItem[] newItems)
    {
      foreach (var item in newItems)
      {
        item.Manager = owner;
        items.Add(item);
      }
    }

    public IEnumerator<BarItem> GetEnumerator()
    {
      return items.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
