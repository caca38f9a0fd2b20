// Стенд DevExpress (XtraGrid.Views.Base): написан по вызовам программы.
using DevExpress.XtraEditors;

namespace DevExpress.XtraGrid.Views.Base
{
  /// <summary>Панель поиска (значения хранятся).</summary>
  public class ColumnViewOptionsFind
  {
    public bool AlwaysVisible { get; set; }

    public int FindDelay { get; set; } = 1000;

    public FindMode FindMode { get; set; }

    public bool ShowCloseButton { get; set; } = true;

    public bool ShowFindButton { get; set; } = true;
  }
}
