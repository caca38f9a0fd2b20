// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
  /// <summary>Оформление частей таблицы.</summary>
  public class GridViewAppearances
  {
    public AppearanceObject FocusedCell { get; } = new AppearanceObject();

    public AppearanceObject FocusedRow { get; } = new AppearanceObject();

    public AppearanceObject GroupFooter { get; } = new AppearanceObject();

    public AppearanceObject HeaderPanel { get; } = new AppearanceObject();

    public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();

    public AppearanceObject HorzLine { get; } = new AppearanceObject();

    public AppearanceObject OddRow { get; } = new AppearanceObject();

    public AppearanceObject SelectedRow { get; } = new AppearanceObject();
  }
}
