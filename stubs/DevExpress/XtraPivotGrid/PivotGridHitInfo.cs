// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Что находится в точке сводной таблицы: заголовок поля и его часть.
  /// </summary>
  public class PivotGridHitInfo
  {
    internal PivotGridHitInfo(PivotGridField headerField, PivotHeadersAreaInfo headersAreaInfo)
    {
      HeaderField = headerField;
      HeadersAreaInfo = headersAreaInfo;
    }

    public PivotGridField HeaderField { get; private set; }

    /// <summary>
    /// Сведения о заголовке под точкой; null вне заголовков полей.
    /// </summary>
    public PivotHeadersAreaInfo HeadersAreaInfo { get; private set; }
  }
}
