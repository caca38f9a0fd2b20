// Стенд DevExpress (XtraGrid.Views.BandedGrid): написан по вызовам программы.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
  /// <summary>Представление с бэндами: бэнды хранятся, колонки показываются как у GridView.</summary>
  public class BandedGridView : GridView
  {
    public BandedGridView()
    {
      Bands = new GridBandCollection();
    }

    public GridBandCollection Bands { get; }

    public new BandedGridColumnCollection Columns => (BandedGridColumnCollection)base.Columns;

    internal override GridColumnCollection CreateColumnCollection()
    {
      return new BandedGridColumnCollection(this);
    }

    /// <summary>Видимые колонки по бэндам (в порядке бэндов), внутри бэнда - по VisibleIndex.</summary>
    internal override List<GridColumn> GetVisibleColumns()
    {
      var bands = Bands.Cast<GridBand>().OrderBy(band => band.VisibleIndex).ToList();
      // Columns that belong to no band still show here, after all banded columns; DevExpress shows
      // only columns that belong to a band.
      return base.GetVisibleColumns()
        .OrderBy(column => bands.FindIndex(band => band.Columns.Cast<object>().Contains(column)) is int i && i >= 0 ? i : int.MaxValue)
        .ToList();
    }

    public new BandedGridHitInfo CalcHitInfo(Point pt)
    {
      return (BandedGridHitInfo)base.CalcHitInfo(pt);
    }

    internal override GridHitInfo CreateHitInfo()
    {
      return new BandedGridHitInfo();
    }
  }
}
