// Стенд DevExpress (Utils.Menu): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Utils.Menu
{
  /// <summary>Пункты меню.</summary>
  public class DXMenuItemCollection : IEnumerable
  {
    readonly List<DXMenuItem> items = new List<DXMenuItem>();

    /// <summary>
    /// Count is internal in this stub, while DevExpress's menu item collection exposes it publicly.
    /// </summary>
    internal int Count => items.Count;

    public int Add(DXMenuItem item)
    {
      items.Add(item);
      return items.Count - 1;
    }

    public void Clear()
    {
      items.Clear();
    }

    public IEnumerator GetEnumerator()
    {
      return items.GetEnumerator();
    }
  }
}
