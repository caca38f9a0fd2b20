// Стенд DevExpress (Utils): написан по вызовам программы.
namespace DevExpress.Utils
{
  /// <summary>
  /// Unlike DevExpress, this stub has no Default value.
  /// </summary>
  public enum DefaultBoolean
  {
    True,
    False
  }

  public enum FormatType
  {
    Numeric,
    DateTime,
    Custom
  }

  public enum HorzAlignment
  {
    Near,
    Center,
    Far
  }

  public enum VertAlignment
  {
    Center
  }

  public enum WordWrap
  {
    Wrap
  }

  public enum Trimming
  {
    EllipsisCharacter,
    EllipsisWord
  }

  public enum Locations
  {
    Top
  }
}
