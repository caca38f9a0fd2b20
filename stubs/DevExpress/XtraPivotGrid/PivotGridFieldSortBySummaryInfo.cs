// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Сортировка значений поля по итогу поля данных.
  /// </summary>
  public class PivotGridFieldSortBySummaryInfo
  {
    private readonly PivotGridField owner;
    private PivotGridField summaryField;

    internal PivotGridFieldSortBySummaryInfo(PivotGridField owner)
    {
      this.owner = owner;
    }

    /// <summary>
    /// Поле данных, по итогу которого сортируются значения; null — по самим значениям.
    /// </summary>
    public PivotGridField Field
    {
      get { return summaryField; }
      set
      {
        summaryField = value;
        owner.OnChanged();
      }
    }
  }
}
