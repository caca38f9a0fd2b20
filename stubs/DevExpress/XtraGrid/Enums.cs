// Стенд DevExpress (XtraGrid): написан по вызовам программы.
namespace DevExpress.XtraGrid
{
  public enum ColumnSortMode
  {
    /// <summary>
    /// The library's enum also has Default and DisplayText; here an unset sort mode is Value.
    /// </summary>
    Value,
    Custom
  }
}
