// Стенд DevExpress (XtraEditors.Controls): написан по вызовам программы.
namespace DevExpress.XtraEditors.Controls
{
  public enum BorderStyles
  {
    NoBorder
  }

  public enum ButtonPredefines
  {
    Combo,
    DropDown,
    Ellipsis,
    Delete,
    Close,
    OK,
    Search,
    Clear,
    Glyph
  }

  public enum CheckStyles
  {
    Standard,
    Radio
  }

  public enum FilterButtonShowMode
  {
    SmartTag
  }

  public enum TextEditStyles
  {
    Standard,
    DisableTextEditor,
    HideTextEditor
  }
}
