// Стенд DevExpress (XtraLayout): написан по вызовам программы.
namespace DevExpress.XtraLayout
{
  /// <summary>
  /// Как учитываются ограничения размера элемента раскладки.
  /// </summary>
  public enum SizeConstraintsType
  {
    Default,
    Custom
  }
}
