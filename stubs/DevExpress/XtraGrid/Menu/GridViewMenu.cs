// Стенд DevExpress (XtraGrid.Menu): написан по вызовам программы.
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
  /// <summary>Контекстное меню представления таблицы.</summary>
  public class GridViewMenu : DXSubMenuItem
  {
    public GridViewMenu(GridView view)
      : base(string.Empty)
    {
      View = view;
    }

    internal GridView View { get; }
  }
}
