// Стенд DevExpress (XtraGrid.Columns): написан по вызовам программы.
namespace DevExpress.XtraGrid.Columns
{
  public enum AutoFilterCondition
  {
    /// <summary>
    /// The library's AutoFilterCondition has many more members; here Contains is the only one, so
    /// every unset condition is Contains.
    /// </summary>
    Contains
  }
}
