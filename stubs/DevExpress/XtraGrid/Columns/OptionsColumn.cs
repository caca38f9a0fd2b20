// Стенд DevExpress (XtraGrid.Columns): написан по вызовам программы.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
  /// <summary>Разрешения колонки.</summary>
  public class OptionsColumn
  {
    public bool AllowEdit { get; set; } = true;

    public bool AllowFocus { get; set; } = true;

    public DefaultBoolean AllowGroup { get; set; }

    public DefaultBoolean AllowMerge { get; set; }

    public bool AllowMove { get; set; } = true;

    public bool AllowSize { get; set; } = true;

    public bool FixedWidth { get; set; }

    public bool ReadOnly { get; set; }

    public bool ShowInCustomizationForm { get; set; } = true;
  }
}
