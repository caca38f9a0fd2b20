// Стенд DevExpress (XtraGrid.Columns): написан по вызовам программы.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;

namespace DevExpress.XtraGrid.Columns
{
  /// <summary>
  /// Сортировка представления. Первые GroupCount колонок — колонки группировки.
  /// </summary>
  public class GridColumnSortInfoCollection : IEnumerable
  {
    readonly List<GridColumnSortInfo> items = new List<GridColumnSortInfo>();

    internal event EventHandler Changed;

    internal List<GridColumnSortInfo> Items => items;

    public void AddRange(GridColumnSortInfo[] sortInfos)
    {
      foreach (var info in sortInfos)
      {
        items.RemoveAll(item => item.Column == info.Column);
        items.Add(info);
      }
      OnChanged();
    }

    internal int IndexOf(GridColumn column)
    {
      return items.FindIndex(item => item.Column == column);
    }

    /// <summary>Ставит колонку на место index (или в конец) с заданным направлением.</summary>
    internal void Insert(int index, GridColumn column, ColumnSortOrder order)
    {
      items.RemoveAll(item => item.Column == column);
      items.Insert(Math.Max(0, Math.Min(index, items.Count)), new GridColumnSortInfo(column, order));
      OnChanged();
    }

    internal void Remove(GridColumn column)
    {
      if (items.RemoveAll(item => item.Column == column) > 0)
      {
        OnChanged();
      }
    }

    internal void OnChanged()
    {
      Changed?.Invoke(this, EventArgs.Empty);
    }

    public IEnumerator GetEnumerator()
    {
      return items.GetEnumerator();
    }
  }
}
