using DevExpress.XtraGrid.Views.BandedGrid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
  /// <summary>Представление с бэндами таблицы программы.</summary>
  public class BrarovoBandedGridView : BandedGridView
  {
    /// <summary>Строки можно копировать в буфер обмена</summary>
    public bool AllowCopy { get; set; }
  }
}
