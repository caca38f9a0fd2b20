// Стенд DevExpress (LookAndFeel): написан по вызовам программы.
namespace DevExpress.LookAndFeel
{
  /// <summary>
  /// Only Office2003 is defined here; the DevExpress enum also has Flat, UltraFlat, Style3D and
  /// Skin.
  /// </summary>
  public enum LookAndFeelStyle
  {
    Office2003
  }

  /// <summary>Стиль отрисовки элемента (только хранится).</summary>
  public class UserLookAndFeel
  {
    public LookAndFeelStyle Style { get; set; }
  }
}
