// Стенд DevExpress (XtraGrid.Views.BandedGrid): написан по вызовам программы.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
  /// <summary>Колонка представления с бэндами.</summary>
  public class BandedGridColumn : GridColumn
  {
  }
}
