// Стенд DevExpress (XtraSplashScreen): написан по вызовам программы.
namespace DevExpress.XtraSplashScreen
{
  /// <summary>
  /// Вид родителя окна ожидания.
  /// </summary>
  public enum ParentType
  {
    UserControl
  }
}
