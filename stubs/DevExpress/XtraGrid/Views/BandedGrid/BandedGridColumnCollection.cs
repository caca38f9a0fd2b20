// Стенд DevExpress (XtraGrid.Views.BandedGrid): написан по вызовам программы.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
  /// <summary>Колонки представления с бэндами.</summary>
  public class BandedGridColumnCollection : GridColumnCollection
  {
    internal BandedGridColumnCollection(BandedGridView view)
      : base(view)
    {
    }
  }
}
