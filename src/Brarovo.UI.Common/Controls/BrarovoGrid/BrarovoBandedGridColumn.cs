using DevExpress.XtraGrid.Views.BandedGrid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
  /// <summary>Колонка представления с бэндами таблицы программы.</summary>
  public class BrarovoBandedGridColumn : BandedGridColumn
  {
    /// <summary>Идентификатор связанных данных колонки; значение хранится</summary>
    public string BoundedDataId { get; set; }

    /// <summary>Выделять значение ячейки при входе в редактор; значение хранится</summary>
    public bool SelectAllOnEnter { get; set; }
  }
}
