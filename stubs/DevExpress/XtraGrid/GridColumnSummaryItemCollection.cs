// Стенд DevExpress (XtraGrid): написан по вызовам программы.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraGrid
{
  /// <summary>Итоги колонки.</summary>
  public class GridColumnSummaryItemCollection : IEnumerable
  {
    readonly List<GridSummaryItem> items = new List<GridSummaryItem>();

    readonly Columns.GridColumn owner;

    internal GridColumnSummaryItemCollection(Columns.GridColumn owner = null)
    {
      this.owner = owner;
    }

    internal event EventHandler Changed;

    internal List<GridSummaryItem> Items => items;

    public void AddRange(GridSummaryItem[] summaryItems)
    {
      foreach (var item in summaryItems)
      {
        Add(item);
      }
    }

    internal void Add(GridSummaryItem item)
    {
      items.Add(item);
      item.OwnerColumn = owner;
      item.Changed += (sender, e) => OnChanged();
      OnChanged();
    }

    public IEnumerator GetEnumerator()
    {
      return items.GetEnumerator();
    }

    void OnChanged()
    {
      Changed?.Invoke(this, EventArgs.Empty);
    }
  }
}
