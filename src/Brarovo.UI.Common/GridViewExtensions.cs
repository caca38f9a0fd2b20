using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common
{
  /// <summary>Строки таблицы как объекты записей.</summary>
  public static class GridViewExtensions
  {
    /// <summary>Запись строки или null (строка не данных или запись другого типа).</summary>
    public static T GetRow<T>(this GridView view, int rowHandle) where T : class
    {
      return view.GetRow(rowHandle) as T;
    }

    public static T GetFocusedRow<T>(this GridView view) where T : class
    {
      return view.GetRow<T>(view.FocusedRowHandle);
    }

    /// <summary>Записи выделенных строк в порядке показа.</summary>
    public static IEnumerable<T> GetSelectedRecords<T>(this GridView view) where T : class
    {
      return view.GetSelectedRows().Select(view.GetRow<T>).Where(record => record != null).ToList();
    }

    /// <summary>Строка с данными (не строка фильтра, не группа, не пустой номер).</summary>
    public static bool IsValidDataRow(this GridView view, int rowHandle)
    {
      return view.IsDataRow(rowHandle);
    }

    /// <summary>Ставит фокус на строку; если ее больше нет - на ближайшую показанную (последнюю или первую).</summary>
    public static void SetFocusedRow(this GridView view, int rowHandle)
    {
      if (view.RowCount == 0)
      {
        return;
      }
      view.FocusedRowHandle = view.IsDataRow(rowHandle)
        ? rowHandle
        : view.GetVisibleRowHandle(rowHandle < 0 ? 0 : view.RowCount - 1);
    }
  }
}
