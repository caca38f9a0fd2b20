using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
  /// <summary>Расширения представлений таблиц.</summary>
  public static class GridViewExtensions
  {
    /// <summary>Строка данных типа T по дескриптору строки; null для строки группы или строки другого типа.</summary>
    public static T GetRow<T>(this GridView view, int rowHandle) where T : class
    {
      return view.IsDataRow(rowHandle) ? view.GetRow(rowHandle) as T : null;
    }
  }
}
