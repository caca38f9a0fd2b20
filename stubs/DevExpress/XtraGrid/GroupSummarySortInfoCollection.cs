// Стенд DevExpress (XtraGrid): написан по вызовам программы.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
  /// <summary>Сортировки групп по итогам (действуют на все уровни группировки).</summary>
  public class GroupSummarySortInfoCollection : IEnumerable<GroupSummarySortInfo>
  {
    readonly List<GroupSummarySortInfo> items = new List<GroupSummarySortInfo>();

    internal event EventHandler Changed;

    internal int Count => items.Count;

    public GroupSummarySortInfo Add(GridSummaryItem summaryItem, ColumnSortOrder sortOrder)
    {
      var info = new GroupSummarySortInfo(summaryItem, sortOrder);
      items.Add(info);
      Changed?.Invoke(this, EventArgs.Empty);
      return info;
    }

    public IEnumerator<GroupSummarySortInfo> GetEnumerator()
    {
      return items.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
