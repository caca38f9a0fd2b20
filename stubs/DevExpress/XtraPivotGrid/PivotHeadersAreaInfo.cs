// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Часть заголовка поля под точкой.
  /// </summary>
  public class PivotHeadersAreaInfo
  {
    internal PivotHeadersAreaInfo(PivotGridHeaderHitTest headerHitTest)
    {
      HeaderHitTest = headerHitTest;
    }

    public PivotGridHeaderHitTest HeaderHitTest { get; private set; }
  }
}
