// Стенд DevExpress (XtraTreeList): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Columns
{
  /// <summary>
  /// Колонки дерева.
  /// </summary>
  public class TreeListColumnCollection : IEnumerable<TreeListColumn>
  {
    private readonly TreeList owner;
    private readonly List<TreeListColumn> columns = new List<TreeListColumn>();

    internal TreeListColumnCollection(TreeList owner)
    {
      this.owner = owner;
    }

    public int Count
    {
      get { return columns.Count; }
    }

    public TreeListColumn this[int index]
    {
      get { return columns[index]; }
    }

    public void AddRange(TreeListColumn[] items)
    {
      foreach (var column in items)
      {
        column.TreeList = owner;
        columns.Add(column);
      }
      owner.UpdateColumns();
    }

    internal void Add(TreeListColumn column)
    {
      column.TreeList = owner;
      columns.Add(column);
    }

    public IEnumerator<TreeListColumn> GetEnumerator()
    {
      return columns.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
