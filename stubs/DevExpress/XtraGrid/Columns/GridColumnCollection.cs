// Стенд DevExpress (XtraGrid.Columns): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
  /// <summary>Колонки представления.</summary>
  public class GridColumnCollection : IEnumerable<GridColumn>
  {
    readonly List<GridColumn> columns = new List<GridColumn>();

    internal GridColumnCollection(GridView view)
    {
      View = view;
    }

    internal GridView View { get; }

    internal List<GridColumn> List => columns;

    public void Add(GridColumn column)
    {
      if (column == null || columns.Contains(column))
      {
        return;
      }
      columns.Add(column);
      Attach(column);
      View?.OnColumnsChanged(true);
    }

    public void AddRange(GridColumn[] items)
    {
      foreach (var column in items)
      {
        if (column != null && !columns.Contains(column))
        {
          columns.Add(column);
          Attach(column);
        }
      }
      View?.OnColumnsChanged(true);
    }

    /// <summary>Убирает все колонки (с их сортировкой и группировкой).</summary>
    public void Clear()
    {
      foreach (var column in columns)
      {
        View?.SetGroupIndex(column, -1);
        View?.SortInfo.Remove(column);
        column.View = null;
      }
      columns.Clear();
      View?.OnColumnsChanged(true);
    }

    void Attach(GridColumn column)
    {
      column.View = View;
      column.OnAttached();
      var groupIndex = column.TakePendingGroupIndex();
      if (groupIndex >= 0 && View != null)
      {
        View.SetGroupIndex(column, groupIndex);
      }
    }

    public IEnumerator<GridColumn> GetEnumerator()
    {
      return columns.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
