// Стенд DevExpress (Data.PivotGrid): написан по вызовам программы.
namespace DevExpress.Data.PivotGrid
{
  public enum PivotSummaryType
  {
    Sum,
    Average
  }
}
