using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Brarovo.Framework.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
  /// <summary>Расширения таблиц программы.</summary>
  public static class BrarovoGridExtentions
  {
    /// <summary>Цвет отрицательных и нулевых итоговых значений</summary>
    public static Color ColorNegative
    {
      get { return Color.Red; }
    }

    /// <summary>Цвет обычных значений</summary>
    public static Color ColorRegular
    {
      get { return Color.Black; }
    }

    /// <summary>Зачеркивает ячейку удаленной сущности.</summary>
    public static void StrikeOutDeletable(this RowCellStyleEventArgs e, Entity entity)
    {
      if (entity != null && entity.Deleted)
      {
        e.Appearance.Font = new Font(e.Appearance.GetFont(), FontStyle.Strikeout);
      }
    }

    /// <summary>Выделяет строки, раскрывая группы, в которых они лежат; первая становится текущей.</summary>
    public static void SelectRowsWithExpand(this GridView view, IList<int> rowHandles)
    {
      foreach (var rowHandle in rowHandles)
      {
        var parent = view.GetParentRowHandle(rowHandle);
        if (parent != GridControl.InvalidRowHandle)
        {
          view.ExpandGroupRow(parent);
        }
        view.SelectRow(rowHandle);
      }
      if (rowHandles.Count > 0)
      {
        view.FocusedRowHandle = rowHandles[0];
      }
    }

    /// <summary>Строка как T или null.</summary>
    public static T GetRow<T>(this GridView view, int rowHandle) where T : class
    {
      return view.GetRow(rowHandle) as T;
    }

    /// <summary>Выделенные строки данных типа T.</summary>
    public static IEnumerable<T> GetSelectedRecords<T>(this GridView view) where T : class
    {
      return view.GetSelectedRows().Select(view.GetRow<T>).Where(row => row != null).ToList();
    }

    public static T GetFocusedRow<T>(this GridView view) where T : class
    {
      return view.GetRow<T>(view.FocusedRowHandle);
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
