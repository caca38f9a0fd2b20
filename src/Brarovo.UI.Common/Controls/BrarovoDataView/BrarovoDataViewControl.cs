/*
 * Shows IDataViewData rows either as a grid of top-level rows or as a tree of all rows linked by
 * Id and ParentId. The full source is kept in dataSource, while the base grid gets only a filtered
 * copy of the top-level rows. Switching DataViewState to Tree builds tree columns from the grid's
 * visible columns, rebinds the tree and puts it over the grid. The tree reuses the grid's context
 * menu, so OnPopulateContextMenu handlers serve both views.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace Brarovo.UI.Common.Controls.BrarovoDataView
{
  /// <summary>
  /// Таблица, которая показывает строки <see cref="IDataViewData"/> либо таблицей (строки верхнего уровня),
  /// либо деревом <see cref="TreeList"/> (все строки по Id и ParentId) с теми же колонками и контекстным меню.
  /// </summary>
  public class BrarovoDataViewControl : BrarovoGrid.BrarovoGrid
  {
    /// <summary>
    /// KeyFieldName and ParentFieldName make the tree nest rows by Id and ParentId; the tree stays
    /// hidden until the state becomes Tree.
    /// </summary>
    private readonly TreeList treeList = new TreeList { Dock = DockStyle.Fill, Visible = false, KeyFieldName = "Id", ParentFieldName = "ParentId" };
    private BrarovoDataViewState dataViewState = BrarovoDataViewState.Grid;
    private object dataSource;

    public BrarovoDataViewControl()
    {
      Controls.Add(treeList);
      treeList.MouseUp += (sender, e) =>
      {
        if (e.Button == MouseButtons.Right)
        {
          // Showing the grid's own menu raises its Opening handler, so the tree gets the same
          // items; an empty menu or ShowContextMenu = false still cancels it.
          ContextMenuStrip.Show(treeList, e.Location);
        }
      };
    }

    /// <summary>Дерево, которым показываются данные в состоянии Tree</summary>
    public TreeList TreeList
    {
      get { return treeList; }
    }

    /// <summary>Строки (IDataViewData); таблица показывает строки верхнего уровня, дерево - все.</summary>
    public new object DataSource
    {
      get { return dataSource; }
      set
      {
        dataSource = value;
        var rows = value as IEnumerable;
        // Values that are not enumerable pass through unchanged. Example: for row A with an empty
        // ParentId and row B with ParentId = A.Id, the grid gets only A.
        base.DataSource = rows == null ? value : rows.Cast<object>().Where(IsTopLevel).ToList();
        if (dataViewState == BrarovoDataViewState.Tree)
        {
          // In Grid state the tree is not rebound; the DataViewState setter binds it on the switch
          // to Tree.
          treeList.DataSource = dataSource;
        }
      }
    }

    /// <summary>Открывается контекстное меню (таблицы или дерева); пункты можно включить или выключить.</summary>
    public event ShowContextMenuHandler OnPopulateContextMenu
    {
      add { OnShowContextMenu += value; }
      remove { OnShowContextMenu -= value; }
    }

    public BrarovoDataViewState DataViewState
    {
      get { return dataViewState; }
      set
      {
        dataViewState = value;
        var tree = value == BrarovoDataViewState.Tree;
        if (tree)
        {
          // Columns are built before binding so the tree shows the grid's columns.
          InitDataView();
          treeList.DataSource = dataSource;
          treeList.BringToFront();
        }
        // Switching back to Grid only hides the tree, which keeps its last data source.
        treeList.Visible = tree;
      }
    }

    public BrarovoDataViewImageDirection ImageDirection { get; set; }

    public bool NeedContextMenuBuild { get; set; }


    /// <summary>Строка под курсором таблицы или дерева</summary>
    public object FocusedItem
    {
      get
      {
        if (dataViewState == BrarovoDataViewState.Tree)
        {
          return treeList.GetDataRecordByNode(treeList.FocusedNode);
        }
        var view = MainView as GridView;
        return view == null ? null : view.GetFocusedRow();
      }
    }

    /// <summary>Колонки дерева - видимые колонки таблицы в порядке показа.</summary>
    public void InitDataView()
    {
      var view = MainView as GridView;
      if (view == null)
      {
        return;
      }
      var columns = view.VisibleColumns.ToList();
      // Columns are created only on the first call; later calls refresh only captions, matched by
      // FieldName, not widths or order.
      if (treeList.Columns.Count == 0)
      {
        // Example: visible grid columns Name and Price become tree columns with VisibleIndex 0 and
        // 1.
        treeList.Columns.AddRange(columns.Select((column, index) => new TreeListColumn { FieldName = column.FieldName, Caption = column.Caption, Name = column.Name, Width = column.Width, VisibleIndex = index }).ToArray());
      }
      foreach (var treeColumn in treeList.Columns)
      {
        var column = columns.FirstOrDefault(c => c.FieldName == treeColumn.FieldName);
        if (column != null)
        {
          treeColumn.Caption = column.Caption;
        }
      }
    }

    public void BestFitColumns()
    {
      var view = MainView as GridView;
      // In Tree state no columns are fitted.
      if (view != null && dataViewState == BrarovoDataViewState.Grid)
      {
        view.BestFitColumns();
      }
    }

    /// <summary>Перерисовывает строки: оформление ячеек считается заново.</summary>
    public override void Refresh()
    {
      MainView?.RefreshData();
      base.Refresh();
    }

    private static bool IsTopLevel(object row)
    {
      var data = row as IDataViewData;
      // Rows that are not IDataViewData count as top-level.
      return data == null || data.ParentId == Guid.Empty;
    }
  }
}
