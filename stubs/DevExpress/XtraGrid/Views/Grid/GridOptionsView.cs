// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
  /// <summary>Что показывает таблица (подвал, строка автофильтра, заголовки, индикатор).</summary>
  public class GridOptionsView
  {
    public int BestFitMaxRowCount { get; set; } = -1;

    public bool ColumnAutoWidth { get; set; } = true;

    public bool EnableAppearanceOddRow { get; set; }

    /// <summary>
    /// In this stub the default is VisibleAlways, the enum's only value. In DevExpress the default
    /// is VisibleIfExpanded.
    /// </summary>
    public GroupFooterShowMode GroupFooterShowMode { get; set; }

    public FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }

    public bool RowAutoHeight { get; set; }

    public bool ShowAutoFilterRow { get; set; }

    public bool ShowColumnHeaders { get; set; } = true;

    public bool ShowDetailButtons { get; set; } = true;

    public ShowFilterPanelMode ShowFilterPanelMode { get; set; }

    public bool ShowFooter { get; set; }

    public bool ShowGroupPanel { get; set; } = true;

    public bool ShowIndicator { get; set; } = true;
  }
}
