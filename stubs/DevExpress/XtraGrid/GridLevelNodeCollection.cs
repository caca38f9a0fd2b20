// Стенд DevExpress (XtraGrid): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraGrid
{
  /// <summary>Подчинённые уровни.</summary>
  public class GridLevelNodeCollection : IEnumerable
  {
    readonly List<GridLevelNode> nodes = new List<GridLevelNode>();

    public void AddRange(GridLevelNode[] items)
    {
      nodes.AddRange(items);
    }

    public IEnumerator GetEnumerator()
    {
      return nodes.GetEnumerator();
    }
  }
}
