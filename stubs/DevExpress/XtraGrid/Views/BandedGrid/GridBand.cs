// Стенд DevExpress (XtraGrid.Views.BandedGrid): написан по вызовам программы.
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
  /// <summary>Бэнд — заголовок над группой колонок (хранит значения).</summary>
  public class GridBand : Component
  {
    public string Caption { get; set; } = string.Empty;

    public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

    public GridBandColumnCollection Columns { get; } = new GridBandColumnCollection();

    public OptionsBand OptionsBand { get; } = new OptionsBand();

    public int VisibleIndex { get; set; }
  }
}
