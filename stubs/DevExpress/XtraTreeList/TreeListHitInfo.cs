// Стенд DevExpress (XtraTreeList): написан по вызовам программы.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
  /// <summary>
  /// Что находится в точке дерева.
  /// </summary>
  public class TreeListHitInfo
  {
    internal TreeListHitInfo(TreeListNode node)
    {
      Node = node;
    }

    public TreeListNode Node { get; private set; }
  }
}
