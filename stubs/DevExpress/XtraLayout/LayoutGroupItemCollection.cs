// Стенд DevExpress (XtraLayout): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraLayout
{
  /// <summary>
  /// Элементы группы раскладки.
  /// </summary>
  public class LayoutGroupItemCollection : IEnumerable<BaseLayoutItem>
  {
    private readonly LayoutControlGroup owner;
    private readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();

    internal LayoutGroupItemCollection(LayoutControlGroup owner)
    {
      this.owner = owner;
    }

    public void AddRange(BaseLayoutItem[] newItems)
    {
      foreach (var item in newItems)
      {
        item.Parent = owner;
        items.Add(item);
      }
      owner.ItemsChanged();
    }

    public IEnumerator<BaseLayoutItem> GetEnumerator()
    {
      return items.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
