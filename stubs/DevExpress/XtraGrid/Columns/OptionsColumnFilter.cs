// Стенд DevExpress (XtraGrid.Columns): написан по вызовам программы.
namespace DevExpress.XtraGrid.Columns
{
  /// <summary>Фильтрация по колонке.</summary>
  public class OptionsColumnFilter
  {
    public bool AllowFilter { get; set; } = true;

    public AutoFilterCondition AutoFilterCondition { get; set; }
  }
}
