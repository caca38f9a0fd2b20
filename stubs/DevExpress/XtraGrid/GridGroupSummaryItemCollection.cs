// Стенд DevExpress (XtraGrid): написан по вызовам программы.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
  /// <summary>Итоги групп представления.</summary>
  public class GridGroupSummaryItemCollection : IEnumerable
  {
    readonly List<GridSummaryItem> items = new List<GridSummaryItem>();

    internal event EventHandler Changed;

    internal List<GridSummaryItem> Items => items;

    public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
    {
      var item = new GridGroupSummaryItem(summaryType, fieldName, showInGroupColumnFooter, displayFormat);
      AddItem(item);
      return item;
    }

    public void AddRange(GridSummaryItem[] summaryItems)
    {
      foreach (var item in summaryItems)
      {
        AddItem(item);
      }
    }

    public IEnumerator GetEnumerator()
    {
      return items.GetEnumerator();
    }

    void AddItem(GridSummaryItem item)
    {
      items.Add(item);
      item.Changed += (sender, e) => OnChanged();
      OnChanged();
    }

    void OnChanged()
    {
      Changed?.Invoke(this, EventArgs.Empty);
    }
  }
}
