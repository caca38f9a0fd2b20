// Стенд DevExpress (XtraGrid.Views.Grid.ViewInfo): написан по вызовам программы.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
  /// <summary>Что находится в точке таблицы.</summary>
  public class GridHitInfo
  {
    internal GridHitInfo()
    {
      RowHandle = GridControl.InvalidRowHandle;
    }

    public int RowHandle { get; internal set; }

    public bool InRow { get; internal set; }

    public bool InRowCell { get; internal set; }

    public bool InDataRow { get; internal set; }

    public bool InGroupColumn { get; internal set; }

    public bool InGroupPanel { get; internal set; }
  }
}
