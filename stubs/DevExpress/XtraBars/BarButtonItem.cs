// Стенд DevExpress (XtraBars): написан по вызовам программы.
namespace DevExpress.XtraBars
{
  /// <summary>
  /// Кнопка панели или пункт меню.
  /// </summary>
  public class BarButtonItem : BarItem
  {
  }
}
