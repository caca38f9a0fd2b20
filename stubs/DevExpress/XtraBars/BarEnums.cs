// Стенд DevExpress (XtraBars): написан по вызовам программы.
namespace DevExpress.XtraBars
{
  /// <summary>
  /// Куда можно пристыковать панель.
  /// </summary>
  public enum BarCanDockStyle
  {
    Top
  }

  /// <summary>
  /// Куда пристыкована панель.
  /// </summary>
  public enum BarDockStyle
  {
    None,
    Top
  }

  /// <summary>
  /// Показывается ли элемент панелей и меню.
  /// </summary>
  public enum BarItemVisibility
  {
    Always,
    Never
  }
}
