// Стенд DevExpress (XtraLayout): написан по вызовам программы.
namespace DevExpress.XtraLayout
{
  /// <summary>
  /// Настройки вида раскладки.
  /// </summary>
  public class OptionsView
  {
    public bool UseDefaultDragAndDropRendering { get; set; }
  }
}
