// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Настройки того, что пользователь может менять в сводной таблице.
  /// </summary>
  public class PivotGridOptionsCustomization
  {
    public bool AllowCustomizationForm { get; set; }
  }
}
