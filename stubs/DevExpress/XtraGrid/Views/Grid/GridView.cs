// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
  /// <summary>
  /// Табличное представление. Строки источника данных проходят фильтры, сортировку и группировку;
  /// строкам данных раздаются номера (row handles) 0..DataRowCount-1 в порядке показа,
  /// строкам групп — -1, -2, …; GetDataSourceRowIndex переводит номер в индекс строки источника.
  /// Показ — DataGridView внутри GridControl (см. GridView.Display.cs), данные — GridView.Data.cs.
  /// </summary>
  public partial class GridView : BaseView
  {
    int focusedRowHandle = GridControl.InvalidRowHandle;
    int groupCount;
    bool activeFilterEnabled = true;

    public GridView()
    {
      Columns = CreateColumnCollection();
      SortInfo = new GridColumnSortInfoCollection();
      SortInfo.Changed += (sender, e) => OnColumnsChanged(true);
      ActiveFilter = new ViewFilter(this);
      GroupSummary = new GridGroupSummaryItemCollection();
      GroupSummary.Changed += (sender, e) => OnColumnsChanged(true);
      GroupSummarySortInfo = new GroupSummarySortInfoCollection();
      GroupSummarySortInfo.Changed += (sender, e) => OnColumnsChanged(true);
    }

    internal virtual GridColumnCollection CreateColumnCollection()
    {
      return new GridColumnCollection(this);
    }

    public GridColumnCollection Columns { get; }

    public GridColumnReadOnlyCollection VisibleColumns => new GridColumnReadOnlyCollection(GetVisibleColumns());

    public GridColumnSortInfoCollection SortInfo { get; }

    public ViewFilter ActiveFilter { get; }

    public bool ActiveFilterEnabled
    {
      get { return activeFilterEnabled; }
      set { activeFilterEnabled = value; OnColumnsChanged(true); }
    }

    public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();

    public GridViewAppearances Appearance { get; } = new GridViewAppearances();

    public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();

    public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

    public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();

    public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

    public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();

    public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();

    public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();

    public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();

    public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

    public GridOptionsView OptionsView { get; } = new GridOptionsView();

    public GridGroupSummaryItemCollection GroupSummary { get; }

    public GroupSummarySortInfoCollection GroupSummarySortInfo { get; }

    public int ColumnPanelRowHeight { get; set; } = -1;

    public int FixedLineWidth { get; set; } = 2;

    public DrawFocusRectStyle FocusRectStyle { get; set; }

    public GroupFooterShowMode GroupFooterShowMode { get; set; }

    public string GroupPanelText { get; set; } = string.Empty;

    #region Строки

    public int DataRowCount
    {
      get
      {
        EnsureModel();
        return handleToSource.Count;
      }
    }

    /// <summary>Число показанных строк (строки групп и строки раскрытых групп).</summary>
    public int RowCount
    {
      get
      {
        EnsureModel();
        return DisplayList.Count;
      }
    }

    public int FocusedRowHandle
    {
      get
      {
        EnsureModel();
        return focusedRowHandle;
      }
      set
      {
        EnsureModel();
        if (value == focusedRowHandle)
        {
          return;
        }
        focusedRowHandle = value;
        ExpandParents(value);
        ShowFocusedRow();
        OnFocusedRowChanged();
      }
    }

    public int SelectedRowsCount => GetSelectedRows().Length;

    public object GetRow(int rowHandle)
    {
      EnsureModel();
      return IsDataRowHandle(rowHandle) ? sourceList[handleToSource[rowHandle]] : null;
    }

    public object GetFocusedRow()
    {
      return GetRow(FocusedRowHandle);
    }

    public int GetDataSourceRowIndex(int rowHandle)
    {
      EnsureModel();
      return IsDataRowHandle(rowHandle) ? handleToSource[rowHandle] : GridControl.InvalidRowHandle;
    }

    public int GetRowHandle(int dataSourceIndex)
    {
      EnsureModel();
      return dataSourceIndex >= 0 && dataSourceIndex < sourceToHandle.Length && sourceToHandle[dataSourceIndex] >= 0
        ? sourceToHandle[dataSourceIndex]
        : GridControl.InvalidRowHandle;
    }

    /// <summary>Номер строки, показанной на месте visibleIndex.</summary>
    public int GetVisibleRowHandle(int visibleIndex)
    {
      EnsureModel();
      var list = DisplayList;
      return visibleIndex >= 0 && visibleIndex < list.Count ? list[visibleIndex].Handle : GridControl.InvalidRowHandle;
    }

    public bool IsDataRow(int rowHandle)
    {
      EnsureModel();
      return IsDataRowHandle(rowHandle);
    }

    public bool IsGroupRow(int rowHandle)
    {
      EnsureModel();
      return groupsByHandle.ContainsKey(rowHandle);
    }

    public bool IsFilterRow(int rowHandle)
    {
      return rowHandle == GridControl.AutoFilterRowHandle;
    }

    /// <summary>Число дочерних строк группы (подгрупп или строк данных).</summary>
    public int GetChildRowCount(int groupRowHandle)
    {
      EnsureModel();
      GroupRow group;
      if (!groupsByHandle.TryGetValue(groupRowHandle, out group))
      {
        return 0;
      }
      return group.Groups.Count > 0 ? group.Groups.Count : group.Count;
    }

    /// <summary>Номер дочерней строки группы.</summary>
    public int GetChildRowHandle(int groupRowHandle, int childIndex)
    {
      EnsureModel();
      GroupRow group;
      if (!groupsByHandle.TryGetValue(groupRowHandle, out group))
      {
        return GridControl.InvalidRowHandle;
      }
      if (group.Groups.Count > 0)
      {
        return childIndex >= 0 && childIndex < group.Groups.Count ? group.Groups[childIndex].Handle : GridControl.InvalidRowHandle;
      }
      return childIndex >= 0 && childIndex < group.Count ? group.FirstHandle + childIndex : GridControl.InvalidRowHandle;
    }

    /// <summary>Номер строки группы, содержащей строку (InvalidRowHandle на верхнем уровне).</summary>
    public int GetParentRowHandle(int rowHandle)
    {
      EnsureModel();
      GroupRow group;
      if (groupsByHandle.TryGetValue(rowHandle, out group))
      {
        return group.Parent != null ? group.Parent.Handle : GridControl.InvalidRowHandle;
      }
      return IsDataRowHandle(rowHandle) && dataParents != null && dataParents[rowHandle] != null
        ? dataParents[rowHandle].Handle
        : GridControl.InvalidRowHandle;
    }

    /// <summary>Строка группы верхнего уровня, содержащей строку; сама строка, если она на верхнем уровне.</summary>
    public int GetHighParentRowHandle(int rowHandle)
    {
      var result = rowHandle;
      for (var parent = GetParentRowHandle(rowHandle); parent != GridControl.InvalidRowHandle; parent = GetParentRowHandle(parent))
      {
        result = parent;
      }
      return result;
    }

    /// <summary>Значение ячейки (для строки группы — значение группы в её колонке).</summary>
    public object GetRowCellValue(int rowHandle, GridColumn column)
    {
      EnsureModel();
      if (column == null)
      {
        return null;
      }
      if (IsDataRowHandle(rowHandle))
      {
        return GetValue(handleToSource[rowHandle], column);
      }
      GroupRow group;
      return groupsByHandle.TryGetValue(rowHandle, out group) && group.Column == column ? group.Value : null;
    }

    /// <summary>Текст ячейки по формату колонки.</summary>
    public string GetRowCellDisplayText(int rowHandle, GridColumn column)
    {
      return column == null ? string.Empty : FormatCellValue(column, GetRowCellValue(rowHandle, column));
    }

    #endregion

    #region Выделение

    public int[] GetSelectedRows()
    {
      EnsureModel();
      if (!OptionsSelection.MultiSelect)
      {
        return IsValidHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
      }
      var order = DisplayIndexes;
      return selectedHandles.Where(IsValidHandle)
        .OrderBy(h => order.ContainsKey(h) ? order[h] : int.MaxValue)
        .ThenBy(h => h)
        .ToArray();
    }

    public void SelectRow(int rowHandle)
    {
      EnsureModel();
      if (IsValidHandle(rowHandle) && selectedHandles.Add(rowHandle))
      {
        ScheduleSelectionSync();
      }
    }

    public void SelectAll()
    {
      EnsureModel();
      foreach (var entry in DisplayList)
      {
        selectedHandles.Add(entry.Handle);
      }
      ScheduleSelectionSync();
    }

    public void ClearSelection()
    {
      EnsureModel();
      selectedHandles.Clear();
      ScheduleSelectionSync();
    }

    /// <summary>Копирует выделенные строки (тексты видимых колонок через табуляцию).</summary>
    public void CopyToClipboard()
    {
      var columns = GetVisibleColumns();
      var builder = new StringBuilder();
      foreach (var handle in GetSelectedRows())
      {
        if (IsDataRow(handle))
        {
          builder.AppendLine(string.Join("\t", columns.Select(column => GetRowCellDisplayText(handle, column))));
        }
        else if (IsGroupRow(handle))
        {
          builder.AppendLine(GroupText(groupsByHandle[handle]));
        }
      }
      if (builder.Length > 0)
      {
        Clipboard.SetText(builder.ToString());
      }
    }

    #endregion

    #region Группировка

    /// <summary>Число колонок группировки: первые GroupCount колонок SortInfo.</summary>
    public int GroupCount
    {
      get { return Math.Min(groupCount, SortInfo.Items.Count); }
      set
      {
        if (value == groupCount)
        {
          return;
        }
        RaiseStartGrouping();
        groupCount = Math.Max(0, value);
        OnColumnsChanged(true);
        RaiseEndGrouping();
      }
    }

    public void ClearGrouping()
    {
      var count = GroupCount;
      if (count == 0)
      {
        return;
      }
      RaiseStartGrouping();
      SortInfo.Items.RemoveRange(0, count);
      groupCount = 0;
      SortInfo.OnChanged();
      RaiseEndGrouping();
    }

    public void ExpandAllGroups()
    {
      EnsureModel();
      collapsedGroups.Clear();
      foreach (var group in groupsByHandle.Values)
      {
        expandedGroups.Add(group.Key);
      }
      OnExpansionChanged();
    }

    public void CollapseAllGroups()
    {
      EnsureModel();
      expandedGroups.Clear();
      foreach (var group in groupsByHandle.Values)
      {
        collapsedGroups.Add(group.Key);
      }
      OnExpansionChanged();
    }

    /// <summary>Раскрывает строку группы (и группы над ней).</summary>
    public void ExpandGroupRow(int rowHandle)
    {
      EnsureModel();
      GroupRow group;
      if (groupsByHandle.TryGetValue(rowHandle, out group) && !IsExpanded(group))
      {
        ToggleGroup(group);
      }
      ExpandParents(rowHandle);
    }

    /// <summary>Раскрывает группы, в которых лежит строка, чтобы она была видна.</summary>
    void ExpandParents(int rowHandle)
    {
      var parent = GetParentRowHandle(rowHandle);
      while (parent != GridControl.InvalidRowHandle)
      {
        var group = groupsByHandle[parent];
        if (!IsExpanded(group))
        {
          ToggleGroup(group);
        }
        parent = GetParentRowHandle(parent);
      }
    }

    internal int GetGroupIndex(GridColumn column)
    {
      var index = SortInfo.IndexOf(column);
      return index >= 0 && index < GroupCount ? index : -1;
    }

    internal void SetGroupIndex(GridColumn column, int index)
    {
      var current = GetGroupIndex(column);
      if (index < 0 && current < 0)
      {
        return;
      }
      RaiseStartGrouping();
      groupCount = GroupCount;
      if (current >= 0)
      {
        groupCount--;
      }
      if (index < 0)
      {
        SortInfo.Remove(column);
      }
      else
      {
        var existing = SortInfo.Items.FirstOrDefault(info => info.Column == column);
        SortInfo.Insert(Math.Min(index, groupCount), column, existing?.SortOrder ?? ColumnSortOrder.Ascending);
        groupCount++;
        SortInfo.OnChanged();
      }
      RaiseEndGrouping();
    }

    void RaiseStartGrouping()
    {
      if (!IsInitializing)
      {
        StartGrouping?.Invoke(this, EventArgs.Empty);
      }
    }

    void RaiseEndGrouping()
    {
      if (!IsInitializing)
      {
        EndGrouping?.Invoke(this, EventArgs.Empty);
      }
    }

    #endregion

    #region Колонки

    public void BestFitColumns()
    {
      var grid = DisplayGrid;
      if (grid == null)
      {
        return;
      }
      foreach (DataGridViewColumn gridColumn in grid.Columns)
      {
        var column = gridColumn.Tag as GridColumn;
        if (column != null)
        {
          // Widths come from the hosting DataGridView's preferred width over all cells, floored at
          // MinWidth. When there is no display grid, the call does nothing. This differs from
          // DevExpress, whose GridView draws its own cells and has no DataGridView to measure.
          column.SetWidthSilently(Math.Max(column.MinWidth, gridColumn.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true)));
        }
      }
      ScheduleDisplay();
    }

    /// <summary>Видимые колонки в порядке показа.</summary>
    internal virtual List<GridColumn> GetVisibleColumns()
    {
      return Columns.List
        .Where(column => column.Visible)
        .OrderBy(column => column.VisibleIndex)
        .ThenByDescending(column => column.VisibleStamp)
        .ToList();
    }

    /// <summary>VisibleIndex для колонки, ставшей видимой: после всех видимых.</summary>
    internal int NextVisibleIndex()
    {
      var visible = Columns.List.Where(column => column.Visible).ToList();
      return visible.Count == 0 ? 0 : visible.Max(column => column.VisibleIndex) + 1;
    }

    internal GridColumn FindColumn(string fieldName)
    {
      return string.IsNullOrEmpty(fieldName) ? null : Columns.List.FirstOrDefault(column => column.FieldName == fieldName);
    }

    #endregion

    #region Попадание и меню

    public GridHitInfo CalcHitInfo(Point pt)
    {
      var info = CreateHitInfo();
      FillHitInfo(info, pt);
      return info;
    }

    public GridHitInfo CalcHitInfo(int x, int y)
    {
      return CalcHitInfo(new Point(x, y));
    }

    internal virtual GridHitInfo CreateHitInfo()
    {
      return new GridHitInfo();
    }

    #endregion

    #region События

    public event CustomColumnSortEventHandler CustomColumnSort;

    public event RowFilterEventHandler CustomRowFilter;

    public event CustomColumnDataEventHandler CustomUnboundColumnData;

    public event FocusedRowChangedEventHandler FocusedRowChanged;

    public event RowCellCustomDrawEventHandler CustomDrawCell;

    public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;

    public event FooterCellCustomDrawEventHandler CustomDrawRowFooterCell;

    public event CustomSummaryEventHandler CustomSummaryCalculate;

    public event EventHandler StartGrouping;

    public event EventHandler EndGrouping;

    public event PopupMenuShowingEventHandler PopupMenuShowing;

    public event GridMenuEventHandler ShowGridMenu;

    public event RowStyleEventHandler RowStyle;

    public event RowCellStyleEventHandler RowCellStyle;

    void OnFocusedRowChanged()
    {
      // The arguments are created without the previous and new row handles, which DevExpress
      // passes to FocusedRowChangedEventArgs. Handlers therefore have to read FocusedRowHandle
      // from the view instead.
      FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
    }

    #endregion

    #region Изменения

    public override void RefreshData()
    {
      modelDirty = true;
      ScheduleDisplay();
    }

    /// <summary>Колонки, сортировка, фильтры или итоги изменились.</summary>
    internal void OnColumnsChanged(bool dataChanged)
    {
      if (dataChanged)
      {
        modelDirty = true;
      }
      ScheduleDisplay();
    }

    internal override void OnDataSourceChanged()
    {
      modelDirty = true;
      ScheduleDisplay();
    }

    internal override void OnEndInit()
    {
      modelDirty = true;
      ScheduleDisplay();
    }

    internal override void OnUpdateEnded()
    {
      ScheduleDisplay();
    }

    internal override void OnGridControlChanged()
    {
      modelDirty = true;
      ScheduleDisplay();
    }

    #endregion
  }
}
