// Стенд DevExpress (XtraGrid.Columns): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Columns
{
  /// <summary>Видимые колонки в порядке показа.</summary>
  public class GridColumnReadOnlyCollection : IEnumerable<GridColumn>
  {
    readonly List<GridColumn> columns;

    internal GridColumnReadOnlyCollection(List<GridColumn> columns)
    {
      this.columns = columns;
    }

    public int Count => columns.Count;

    public GridColumn this[int index] => columns[index];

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
