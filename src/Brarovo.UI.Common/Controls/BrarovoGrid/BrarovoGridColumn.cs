using DevExpress.XtraGrid.Columns;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
  /// <summary>Колонка таблицы программы.</summary>
  public class BrarovoGridColumn : GridColumn
  {
    public BrarovoGridColumn()
    {
      AllowCopy = true;
      AllowPaste = true;
    }

    /// <summary>Значение колонки копируется в буфер обмена</summary>
    public bool AllowCopy { get; set; }

    /// <summary>В колонку можно вставлять из буфера обмена; значение хранится</summary>
    public bool AllowPaste { get; set; }

    /// <summary>Идентификатор связанных данных колонки; значение хранится</summary>
    public string BoundedDataId { get; set; }
  }
}
