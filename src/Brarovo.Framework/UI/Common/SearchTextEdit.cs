/*
 * Search box that filters a DevExpress grid by the typed text. Add registers the fields to search
 * and, on its first call, hooks the row filter of the grid's views. Each text change then
 * refreshes the main view. The filter keeps a row visible when any registered property contains
 * the trimmed text, ignoring case. Grid must be set before the first Add.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.Framework.UI.Common
{
  /// <summary>Поле поиска: оставляет в таблице строки, у которых текст в одной из добавленных колонок содержит введенный.</summary>
  public class SearchTextEdit : BrarovoTextEdit
  {
    private readonly List<string> fieldNames = new List<string>();
    private GridControl grid;
    /// <summary>
    /// Null until the first Add; while it is null, text changes refresh nothing.
    /// </summary>
    private GridView view;

    public SearchTextEdit()
    {
      TextChanged += (sender, e) => RefreshGrid();
    }

    /// <summary>Таблица, в которой идет поиск</summary>
    public GridControl Grid
    {
      get { return grid; }
      set { grid = value; }
    }

    public void Add(GridColumn column)
    {
      Add(column.FieldName);
    }

    public void Add(string fieldName)
    {
      if (view == null)
      {
        // The current main view is included even if it is absent from ViewCollection, and Distinct
        // keeps any view from being hooked twice.
        view = (GridView)grid.MainView;
        // поиск идет в любом представлении таблицы, которое станет главным
        foreach (var gridView in grid.ViewCollection.OfType<GridView>().Concat(new[] { view }).Distinct())
        {
          gridView.CustomRowFilter += OnCustomRowFilter;
        }
      }
      // Later Add calls only extend this list; a duplicate name just repeats the same check.
      fieldNames.Add(fieldName);
    }

    public void RemoveAll()
    {
      fieldNames.Clear();
      RefreshGrid();
    }

    private void RefreshGrid()
    {
      if (view != null)
      {
        grid.MainView.RefreshData();
      }
    }

    private void OnCustomRowFilter(object sender, RowFilterEventArgs e)
    {
      var text = Text.Trim();
      var rows = grid.DataSource as IList;
      // Empty text shows all rows. A data source that isn't an IList, or a row already hidden, is
      // left as it is.
      if (text.Length == 0 || rows == null || !e.Visible)
      {
        return;
      }
      // ListSourceRow indexes the data source itself, not the sorted view.
      var row = rows[e.ListSourceRow];
      var properties = TypeDescriptor.GetProperties(row);
      // Fields the row doesn't have are skipped, and null values become empty text that matches
      // nothing. With no fields registered, every row is hidden.
      e.Visible = fieldNames.Select(name => properties[name])
                            .Where(property => property != null)
                            .Any(property => Convert.ToString(property.GetValue(row)).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0);
      // Handled makes the grid use this Visible value instead of its own filter result.
      e.Handled = true;
    }
  }
}
