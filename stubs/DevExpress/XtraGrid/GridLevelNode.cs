// Стенд DevExpress (XtraGrid): написан по вызовам программы.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
  /// <summary>Уровень подчинённых данных (master-detail): только хранит значения.</summary>
  public class GridLevelNode
  {
    public GridLevelNode()
    {
      Nodes = new GridLevelNodeCollection();
    }

    public BaseView LevelTemplate { get; set; }

    public string RelationName { get; set; }

    public GridLevelNodeCollection Nodes { get; }
  }
}
