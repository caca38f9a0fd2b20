using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
  /// <summary>Представление таблицы программы.</summary>
  public class BrarovoGridView : GridView
  {
    /// <summary>Текст панели группировки по умолчанию</summary>
    public static readonly string GROUP_PANEL_TEXT_DEFAULT = "Перетащите сюда заголовок колонки для группировки";

    public bool AllowCopy { get; set; }

    public bool AllowCut { get; set; }

    public bool AllowPaste { get; set; }
  }
}
