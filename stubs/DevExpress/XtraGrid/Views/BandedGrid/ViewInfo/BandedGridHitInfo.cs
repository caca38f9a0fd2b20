// Стенд DevExpress (XtraGrid.Views.BandedGrid.ViewInfo): написан по вызовам программы.
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
  /// <summary>Что находится в точке представления с бэндами.</summary>
  public class BandedGridHitInfo : GridHitInfo
  {
    internal BandedGridHitInfo()
    {
    }
  }
}
