// Стенд DevExpress (XtraPrinting): написан по вызовам программы.
namespace DevExpress.XtraPrinting
{
  /// <summary>
  /// Стороны рамки кирпича печати.
  /// </summary>
  public enum BorderSide
  {
    None
  }

  /// <summary>
  /// Выравнивание кирпича печати.
  /// </summary>
  public enum BrickAlignment
  {
    None,
    Center
  }

  /// <summary>
  /// Область документа, в которую рисует BrickGraphics.
  /// </summary>
  public enum BrickModifier
  {
    None,
    Detail
  }

  /// <summary>
  /// Вид сведений о странице.
  /// </summary>
  public enum PageInfo
  {
    None,
    NumberOfTotal
  }
}
