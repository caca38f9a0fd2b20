// Стенд DevExpress (XtraTreeList): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Nodes
{
  /// <summary>
  /// Узлы дерева одного уровня.
  /// </summary>
  public class TreeListNodes : IEnumerable<TreeListNode>
  {
    private readonly List<TreeListNode> nodes = new List<TreeListNode>();

    internal TreeListNodes()
    {
    }

    public int Count
    {
      get { return nodes.Count; }
    }

    public TreeListNode this[int index]
    {
      get { return nodes[index]; }
    }

    internal void Add(TreeListNode node)
    {
      nodes.Add(node);
    }

    internal void Clear()
    {
      nodes.Clear();
    }

    public IEnumerator<TreeListNode> GetEnumerator()
    {
      return nodes.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
