// Стенд DevExpress (Utils): написан по вызовам программы.
namespace DevExpress.Utils
{
  /// <summary>Расширенная подсказка (читается из ресурсов).</summary>
  public class SuperToolTip
  {
  }
}
