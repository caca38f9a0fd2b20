// Стенд DevExpress (XtraGrid.Views.BandedGrid): написан по вызовам программы.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
  /// <summary>Разрешения бэнда (хранится).</summary>
  public class OptionsBand
  {
    public bool AllowMove { get; set; } = true;
  }
}
