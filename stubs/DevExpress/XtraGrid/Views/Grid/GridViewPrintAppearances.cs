// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
  /// <summary>Оформление при печати (хранится).</summary>
  public class GridViewPrintAppearances
  {
    public AppearanceObject GroupFooter { get; } = new AppearanceObject();

    public AppearanceObject GroupRow { get; } = new AppearanceObject();

    public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
  }
}
