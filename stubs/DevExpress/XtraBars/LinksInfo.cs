// Стенд DevExpress (XtraBars): написан по вызовам программы.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
  /// <summary>
  /// Элементы панели, меню или подменю по порядку.
  /// </summary>
  public class LinksInfo
  {
    private readonly List<LinkPersistInfo> links = new List<LinkPersistInfo>();
    private readonly Action changed;

    internal LinksInfo(Action changed)
    {
      this.changed = changed;
    }

    public void AddRange(LinkPersistInfo[] items)
    {
      links.AddRange(items);
      OnChanged();
    }

    public void Clear()
    {
      links.Clear();
      OnChanged();
    }

    internal void Add(LinkPersistInfo link)
    {
      links.Add(link);
      OnChanged();
    }

    /// <summary>
    /// Заполняет пункты ToolStrip заново: старые пункты освобождаются.
    /// </summary>
    internal void Fill(ToolStripItemCollection target, bool inMenu)
    {
      Clear(target);
      foreach (var link in links.Where(l => l.Item != null))
      {
        if (link.BeginGroup && target.Count > 0)
          target.Add(new ToolStripSeparator());
        target.Add(link.Item.CreateLink(inMenu));
      }
      TidySeparators(target);
    }

    /// <summary>
    /// Скрывает разделители в начале, в конце и подряд идущие (когда элементы между ними скрыты).
    /// </summary>
    internal static void TidySeparators(ToolStripItemCollection items)
    {
      var previousVisible = false;
      ToolStripItem pending = null;
      foreach (ToolStripItem item in items)
      {
        if (item is ToolStripSeparator)
        {
          item.Available = false;
          if (previousVisible)
            pending = item;
          previousVisible = false;
          continue;
        }
        if (!item.Available)
          continue;
        if (pending != null)
          pending.Available = true;
        pending = null;
        previousVisible = true;
      }
    }

    internal static void Clear(ToolStripItemCollection items)
    {
      var old = items.Cast<ToolStripItem>().ToArray();
      items.Clear();
      foreach (var item in old)
      {
        var dropDownItem = item as ToolStripDropDownItem;
        if (dropDownItem != null)
          Clear(dropDownItem.DropDownItems);
        item.Dispose();
      }
    }

    private void OnChanged()
    {
      if (changed != null)
        changed();
    }
  }
}
