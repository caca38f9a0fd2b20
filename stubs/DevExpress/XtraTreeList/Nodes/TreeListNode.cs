// Стенд DevExpress (XtraTreeList): написан по вызовам программы.
namespace DevExpress.XtraTreeList.Nodes
{
  /// <summary>
  /// Узел дерева над строкой источника данных.
  /// </summary>
  public class TreeListNode
  {
    private readonly TreeListNodes nodes = new TreeListNodes();

    internal TreeListNode(object record)
    {
      Record = record;
    }

    public int Level { get; internal set; }

    public TreeListNodes Nodes
    {
      get { return nodes; }
    }

    internal object Record { get; private set; }

    internal TreeListNode Parent { get; set; }

    internal bool Expanded { get; set; }
  }
}
