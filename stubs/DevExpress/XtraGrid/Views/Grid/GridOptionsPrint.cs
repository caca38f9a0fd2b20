// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
namespace DevExpress.XtraGrid.Views.Grid
{
  /// <summary>Печать (хранится).</summary>
  public class GridOptionsPrint
  {
    public bool PrintDetails { get; set; }

    public bool UsePrintStyles { get; set; } = true;
  }
}
