using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Brarovo.Framework.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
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
        // The effective font keeps its style and gains Strikeout. A null or non-deleted entity
        // leaves the cell unchanged.
        var font = e.Appearance.GetFont();
        e.Appearance.Font = new Font(font, font.Style | FontStyle.Strikeout);
      }
    }

    /// <summary>Выделяет строки, раскрывая группы, в которых они лежат; первая становится текущей.</summary>
    public static void SelectRowsWithExpand(this GridView view, IList<int> rowHandles)
    {
      // Only the immediate parent group of each row is expanded before the row is selected.
      foreach (var rowHandle in rowHandles)
      {
        var parent = view.GetParentRowHandle(rowHandle);
        if (parent != GridControl.InvalidRowHandle)
        {
          view.ExpandGroupRow(parent);
        }
        view.SelectRow(rowHandle);
      }
      // With an empty list, nothing is selected and the focus stays where it was.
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
      // Rows of another type and empty handles are skipped. The result is a list, not a deferred
      // query.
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
      // In an empty view the focus is left untouched.
      if (view.RowCount == 0)
      {
        return;
      }
      // A negative handle falls back to visible row 0, and any other missing handle falls back to
      // the last visible row: with 5 rows, handle 10 gives visible index 4.
      view.FocusedRowHandle = view.IsDataRow(rowHandle)
        ? rowHandle
        : view.GetVisibleRowHandle(rowHandle < 0 ? 0 : view.RowCount - 1);
    }

    /// <summary>Строки данных группы со всеми подгруппами.</summary>
    public static IEnumerable<T> GetChildRowsInGroup<T>(this GridView view, int groupRowHandle) where T : class
    {
      var result = new List<T>();
      // Nested groups are walked recursively, and only data rows of type T are collected.
      for (var i = 0; i < view.GetChildRowCount(groupRowHandle); i++)
      {
        var child = view.GetChildRowHandle(groupRowHandle, i);
        if (view.IsGroupRow(child))
        {
          result.AddRange(view.GetChildRowsInGroup<T>(child));
        }
        else if (view.GetRow<T>(child) != null)
        {
          result.Add(view.GetRow<T>(child));
        }
      }
      return result;
    }

    /// <summary>Выделенные строки данных и строки данных выделенных групп.</summary>
    public static IEnumerable<T> GetSelectedRecordsHierarchy<T>(this GridView view) where T : class
    {
      var result = new List<T>();
      foreach (var handle in view.GetSelectedRows())
      {
        if (view.IsGroupRow(handle))
        {
          result.AddRange(view.GetChildRowsInGroup<T>(handle));
        }
        else if (view.GetRow<T>(handle) != null)
        {
          result.Add(view.GetRow<T>(handle));
        }
      }
      // Distinct drops rows counted twice when both a group and its own rows are selected.
      return result.Distinct().ToList();
    }

    /// <summary>Удаленный объект показывается зачеркнутым.</summary>
    public static void StrikeOutDeletable(this RowCellCustomDrawEventArgs e, Entity entity)
    {
      // A null or non-deleted entity leaves the font unchanged.
      if (entity != null && entity.Deleted)
      {
        e.Appearance.Font = new Font(e.Appearance.Font, e.Appearance.Font.Style | FontStyle.Strikeout);
      }
    }
  }
}
