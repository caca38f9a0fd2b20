// Стенд DevExpress (XtraBars): написан по вызовам программы.
namespace DevExpress.XtraBars
{
  /// <summary>
  /// Настройки панели.
  /// </summary>
  public class BarOptions
  {
    public bool AllowQuickCustomization { get; set; }

    public bool DrawDragBorder { get; set; }

    public bool MultiLine { get; set; }

    public bool UseWholeRow { get; set; }
  }
}
