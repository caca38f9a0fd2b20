// Стенд DevExpress (XtraGrid.Views.Base): написан по вызовам программы.
using System.Collections;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
  /// <summary>Действующие фильтры колонок (хранятся в GridColumn.FilterInfo).</summary>
  public class ViewFilter : IEnumerable
  {
    readonly GridView view;

    internal ViewFilter(GridView view)
    {
      this.view = view;
    }

    public void Add(GridColumn column, ColumnFilterInfo filter)
    {
      view.BeginUpdate();
      try
      {
        column.FilterInfo = filter;
      }
      finally
      {
        view.EndUpdate();
      }
    }

    public void Clear()
    {
      view.BeginUpdate();
      try
      {
        foreach (var column in view.Columns.Where(c => c.FilterInfo != null).ToList())
        {
          column.FilterInfo = null;
        }
      }
      finally
      {
        view.EndUpdate();
      }
    }

    public void BeginUpdate()
    {
      view.BeginUpdate();
    }

    public void EndUpdate()
    {
      view.EndUpdate();
    }

    public IEnumerator GetEnumerator()
    {
      return view.Columns.Where(c => c.FilterInfo != null).Select(c => c.FilterInfo).GetEnumerator();
    }
  }
}
