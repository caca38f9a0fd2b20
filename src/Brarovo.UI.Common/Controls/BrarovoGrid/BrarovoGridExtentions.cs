using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Brarovo.Framework.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
  /// <summary>Расширения представлений таблиц.</summary>
  public static class BrarovoGridExtentions
  {
    /// <summary>Строка типа T или null (строка группы, другой тип).</summary>
    public static T GetRow<T>(this GridView view, int rowHandle) where T : class
    {
      return view.GetRow(rowHandle) as T;
    }

    /// <summary>Строки данных группы со всеми подгруппами.</summary>
    public static IEnumerable<T> GetChildRowsInGroup<T>(this GridView view, int groupRowHandle) where T : class
    {
      var result = new List<T>();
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
      return result.Distinct().ToList();
    }

    /// <summary>Удаленный объект показывается зачеркнутым.</summary>
    public static void StrikeOutDeletable(this RowCellCustomDrawEventArgs e, Entity entity)
    {
      if (entity != null && entity.Deleted)
      {
        e.Appearance.Font = new Font(e.Appearance.Font, e.Appearance.Font.Style | FontStyle.Strikeout);
      }
    }
  }
}
