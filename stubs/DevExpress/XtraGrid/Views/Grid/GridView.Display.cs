// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
  /// <summary>Показ представления во внутренней таблице GridControl и ответ на действия пользователя.</summary>
  public partial class GridView
  {
    readonly List<int> displayHandles = new List<int>();
    bool syncing;
    bool displayDirty = true;
    bool selectionDirty;
    string optionsSignature;

    /// <summary>
    /// The view is shown through a standard WinForms DataGridView inside GridControl, not painted
    /// by DevExpress-style view drawing.
    /// </summary>
    internal DataGridView DisplayGrid => GridControl != null && GridControl.MainView == this ? GridControl.grid : null;

    internal void ScheduleDisplay()
    {
      displayDirty = true;
      if (!IsLocked)
      {
        GridControl?.ScheduleUpdate();
      }
    }

    void ScheduleSelectionSync()
    {
      selectionDirty = true;
      if (!IsLocked)
      {
        GridControl?.ScheduleUpdate();
      }
    }

    /// <summary>Проверяет при отрисовке, не изменились ли настройки показа.</summary>
    internal void CheckOptions()
    {
      if (optionsSignature != null && optionsSignature != OptionsSignature())
      {
        displayList = null;
        ScheduleDisplay();
      }
    }

    /// <summary>
    /// Only the options listed here are picked up at paint, so changing another option such as
    /// RowAutoHeight shows only after the next rebuild; DevExpress applies option changes at once.
    /// </summary>
    string OptionsSignature()
    {
      return string.Join("|", OptionsSelection.MultiSelect, OptionsView.ShowIndicator, OptionsView.ShowColumnHeaders,
        OptionsView.ColumnAutoWidth, OptionsView.ShowFooter, OptionsView.ShowAutoFilterRow, OptionsView.ShowGroupPanel,
        OptionsView.EnableAppearanceOddRow, OptionsBehavior.AutoExpandAllGroups, OptionsBehavior.Editable);
    }

    #region Построение показа

    internal void UpdateDisplay()
    {
      var grid = DisplayGrid;
      if (grid == null || IsLocked)
      {
        return;
      }
      if (!displayDirty && !modelDirty)
      {
        if (selectionDirty)
        {
          syncing = true;
          try
          {
            ApplyFocusAndSelection(grid);
          }
          finally
          {
            syncing = false;
          }
        }
        return;
      }
      EnsureModel();
      PopulateColumnsIfEmpty();
      EnsureModel();
      var columns = GetVisibleColumns();
      syncing = true;
      grid.SuspendLayout();
      try
      {
        if (grid.IsCurrentCellInEditMode)
        {
          grid.EndEdit();
        }
        var firstRow = grid.FirstDisplayedScrollingRowIndex;
        var horizontalOffset = grid.HorizontalScrollingOffset;
        grid.Rows.Clear();
        BuildGridColumns(grid, columns);
        ApplyViewOptions(grid);
        displayHandles.Clear();
        if (columns.Count > 0)
        {
          var rows = new List<DataGridViewRow>();
          if (OptionsView.ShowAutoFilterRow)
          {
            rows.Add(CreateFilterRow(grid, columns));
            displayHandles.Add(GridControl.AutoFilterRowHandle);
          }
          var list = DisplayList;
          for (var i = 0; i < list.Count; i++)
          {
            var entry = list[i];
            rows.Add(entry.Group != null ? CreateGroupRow(grid, columns, entry.Group) : CreateDataRow(grid, columns, entry.Handle, i));
            displayHandles.Add(entry.Handle);
          }
          grid.Rows.AddRange(rows.ToArray());
          if (OptionsView.ShowAutoFilterRow)
          {
            grid.Rows[0].Frozen = true;
          }
        }
        ApplyFocusAndSelection(grid);
        try
        {
          if (firstRow >= 0 && grid.Rows.Count > 0)
          {
            grid.FirstDisplayedScrollingRowIndex = Math.Min(firstRow, grid.Rows.Count - 1);
          }
          grid.HorizontalScrollingOffset = horizontalOffset;
        }
        catch (Exception)
        {
        }
        GridControl.footer.Visible = OptionsView.ShowFooter;
        GridControl.footer.Invalidate();
        var groupColumns = SortInfo.Items.Take(GroupCount).Select(info => info.Column.DisplayCaption).ToList();
        // The group panel shows only while rows are grouped; DevExpress shows it whenever
        // ShowGroupPanel is set, with a hint text when nothing is grouped.
        GridControl.groupPanel.Visible = OptionsView.ShowGroupPanel && groupColumns.Count > 0;
        GridControl.groupPanel.Text = string.Join(" › ", groupColumns);
        optionsSignature = OptionsSignature();
        displayDirty = false;
      }
      finally
      {
        grid.ResumeLayout();
        syncing = false;
      }
    }

    /// <summary>Колонки по свойствам строк, если представление без колонок (AutoPopulateColumns).</summary>
    void PopulateColumnsIfEmpty()
    {
      if (Columns.List.Count > 0 || !OptionsBehavior.AutoPopulateColumns || sourceList.Count == 0 || sourceList[0] == null)
      {
        return;
      }
      var index = 0;
      foreach (System.ComponentModel.PropertyDescriptor property in System.ComponentModel.TypeDescriptor.GetProperties(sourceList[0]))
      {
        if (property.IsBrowsable)
        {
          Columns.List.Add(new GridColumn { FieldName = property.Name, Caption = property.DisplayName, View = this });
          Columns.List[Columns.List.Count - 1].SetVisibleIndexSilently(index++);
        }
      }
    }

    void BuildGridColumns(DataGridView grid, List<GridColumn> columns)
    {
      grid.Columns.Clear();
      var autoWidth = OptionsView.ColumnAutoWidth;
      foreach (var column in columns)
      {
        var type = GetColumnType(column);
        DataGridViewColumn gridColumn = type == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
        gridColumn.HeaderText = column.DisplayCaption;
        gridColumn.Name = column.Name ?? column.FieldName;
        gridColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
        gridColumn.Tag = column;
        gridColumn.MinimumWidth = Math.Max(2, column.MinWidth);
        if (autoWidth && !column.OptionsColumn.FixedWidth)
        {
          gridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
          gridColumn.FillWeight = Math.Max(1, Math.Min(column.Width, 3000));
        }
        else
        {
          gridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
          gridColumn.Width = Math.Max(gridColumn.MinimumWidth, column.Width);
        }
        gridColumn.Resizable = column.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
        var cellStyle = gridColumn.DefaultCellStyle;
        cellStyle.Alignment = Alignment(column.AppearanceCell, IsNumeric(type) ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft);
        if (column.AppearanceCell.Options.UseTextOptions && column.AppearanceCell.TextOptions.WordWrap == WordWrap.Wrap)
        {
          cellStyle.WrapMode = DataGridViewTriState.True;
        }
        ApplyAppearance(cellStyle, column.AppearanceCell);
        gridColumn.HeaderCell.Style.Alignment = Alignment(column.AppearanceHeader, DataGridViewContentAlignment.MiddleLeft);
        ApplyAppearance(gridColumn.HeaderCell.Style, column.AppearanceHeader);
        var sortIndex = SortInfo.IndexOf(column);
        if (sortIndex >= 0)
        {
          gridColumn.HeaderCell.SortGlyphDirection = SortInfo.Items[sortIndex].SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.Ascending;
        }
        grid.Columns.Add(gridColumn);
      }
    }

    void ApplyViewOptions(DataGridView grid)
    {
      grid.MultiSelect = OptionsSelection.MultiSelect;
      grid.RowHeadersVisible = OptionsView.ShowIndicator;
      grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
      // колонки по ширине представления: без горизонтальной прокрутки (иначе Mono перерисовывает таблицу без конца,
      // когда колонки шире на пиксель без вертикальной полосы и уже с ней)
      grid.ScrollBars = OptionsView.ColumnAutoWidth ? ScrollBars.Vertical : ScrollBars.Both;
      if (OptionsView.RowAutoHeight)
      {
        grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
      }
      var focused = Appearance.FocusedRow;
      grid.DefaultCellStyle.SelectionBackColor = focused.Options.UseBackColor && !focused.BackColor.IsEmpty ? focused.BackColor : SystemColors.Highlight;
      grid.DefaultCellStyle.SelectionForeColor = focused.Options.UseForeColor && !focused.ForeColor.IsEmpty ? focused.ForeColor : SystemColors.HighlightText;
      grid.GridColor = Appearance.HorzLine.Options.UseBackColor && !Appearance.HorzLine.BackColor.IsEmpty ? Appearance.HorzLine.BackColor : SystemColors.ControlLight;
    }

    DataGridViewRow CreateDataRow(DataGridView grid, List<GridColumn> columns, int handle, int displayIndex)
    {
      var row = NewRow(grid, true);
      var source = handleToSource[handle];
      AppearanceObject rowAppearance = null;
      var odd = OptionsView.EnableAppearanceOddRow && displayIndex % 2 == 1;
      if (RowStyle != null || odd)
      {
        rowAppearance = NewAppearance(grid.Font);
        if (odd)
        {
          rowAppearance.Combine(Appearance.OddRow);
        }
        RowStyle?.Invoke(this, new RowStyleEventArgs(handle, rowAppearance));
      }
      for (var i = 0; i < columns.Count; i++)
      {
        var column = columns[i];
        var value = GetValue(source, column);
        var cellAppearance = rowAppearance;
        if (RowCellStyle != null || CustomDrawCell != null)
        {
          cellAppearance = NewAppearance(grid.Font);
          cellAppearance.Combine(rowAppearance);
          RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(handle, column, value, cellAppearance));
        }
        var text = FormatCellValue(column, value);
        // CustomDrawCell runs once for each cell while rows are built, not on each paint of a
        // visible cell as in DevExpress. Its Appearance takes effect only through the colors and
        // font that are copied into the cell style.
        if (CustomDrawCell != null)
        {
          var args = new RowCellCustomDrawEventArgs(handle, column, cellAppearance, text);
          CustomDrawCell(this, args);
          text = args.DisplayText;
        }
        var cell = row.Cells[i];
        cell.Value = cell is DataGridViewCheckBoxCell ? (object)(value is bool && (bool)value) : text;
        if (cellAppearance != null && HasExplicitValues(cellAppearance))
        {
          ApplyAppearance(cell.Style, cellAppearance);
        }
      }
      return row;
    }

    DataGridViewRow CreateGroupRow(DataGridView grid, List<GridColumn> columns, GroupRow group)
    {
      var row = NewRow(grid, false);
      var summaryColumns = new HashSet<GridColumn>(columns.Skip(1));
      for (var i = 1; i < columns.Count; i++)
      {
        // Items with ShowInGroupColumnFooter go into that column's cell of the group row, because
        // no group footer rows are built; DevExpress shows them in the group footer under the
        // column.
        var texts = GroupSummary.Items.OfType<GridGroupSummaryItem>()
          .Where(item => item.SummaryType != SummaryItemType.None && item.ShowInGroupColumnFooter == columns[i])
          .Select(item => SummaryText(item, GetGroupSummary(group, item), FindColumn(item.FieldName) ?? columns[i]))
          .ToList();
        row.Cells[i].Value = texts.Count > 0 ? string.Join(" ", texts) : null;
      }
      var text = GroupText(group, summaryColumns);
      // Expansion is shown as [+] or [-] text with four spaces of indent per level, not as the
      // expand buttons that DevExpress draws.
      row.Cells[0].Value = new string(' ', group.Level * 4) + (IsExpanded(group) ? "[-] " : "[+] ") + text;
      row.Tag = group;
      row.DefaultCellStyle.BackColor = SystemColors.ControlLight;
      row.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
      return row;
    }

    DataGridViewRow CreateFilterRow(DataGridView grid, List<GridColumn> columns)
    {
      var row = NewRow(grid, false);
      for (var i = 0; i < columns.Count; i++)
      {
        row.Cells[i].Value = GetAutoFilterText(columns[i]);
      }
      row.DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 230);
      return row;
    }

    /// <summary>Строка с ячейками по колонкам; без флажков — только текстовые ячейки (группы, автофильтр).</summary>
    static DataGridViewRow NewRow(DataGridView grid, bool withCheckBoxes)
    {
      var row = new DataGridViewRow();
      foreach (DataGridViewColumn column in grid.Columns)
      {
        row.Cells.Add(withCheckBoxes && column is DataGridViewCheckBoxColumn ? (DataGridViewCell)new DataGridViewCheckBoxCell() : new DataGridViewTextBoxCell());
      }
      return row;
    }

    /// <summary>Текст строки группы: "Колонка: значение (итоги)"; его может заменить CustomDrawGroupRow.</summary>
    internal string GroupText(GroupRow group, ICollection<GridColumn> summaryColumns = null)
    {
      var column = group.Column;
      var valueText = !string.IsNullOrEmpty(column.GroupFormat.FormatString) ? column.GroupFormat.Format(group.Value) : FormatCellValue(column, group.Value);
      var text = column.DisplayCaption + ": " + valueText;
      var summaries = GroupSummary.Items
        .Where(item => item.SummaryType != SummaryItemType.None)
        .Where(item =>
        {
          var groupItem = item as GridGroupSummaryItem;
          return groupItem == null || groupItem.ShowInGroupColumnFooter == null
                 || groupItem.ShowInGroupColumnFooter.Visible && (summaryColumns == null || !summaryColumns.Contains(groupItem.ShowInGroupColumnFooter));
        })
        .Select(item => SummaryText(item, GetGroupSummary(group, item), FindColumn(item.FieldName)))
        .Where(summary => !string.IsNullOrEmpty(summary))
        .ToList();
      if (summaries.Count > 0)
      {
        text += " (" + string.Join(", ", summaries) + ")";
      }
      if (CustomDrawGroupRow != null)
      {
        var info = new GridGroupRowInfo(column, text);
        CustomDrawGroupRow(this, new RowObjectCustomDrawEventArgs(info));
        text = info.GroupText;
      }
      return text;
    }

    static AppearanceObject NewAppearance(Font font)
    {
      var appearance = new AppearanceObject();
      appearance.Font = font;
      appearance.Options.UseFont = false;
      return appearance;
    }

    static bool HasExplicitValues(AppearanceObject appearance)
    {
      return appearance.Options.UseBackColor || appearance.Options.UseForeColor || appearance.Options.UseFont;
    }

    static void ApplyAppearance(DataGridViewCellStyle style, AppearanceObject appearance)
    {
      if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty)
      {
        style.BackColor = appearance.BackColor;
      }
      if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty)
      {
        style.ForeColor = appearance.ForeColor;
      }
      var font = appearance.FontOrNull;
      if (font != null)
      {
        style.Font = font;
      }
    }

    static DataGridViewContentAlignment Alignment(AppearanceObject appearance, DataGridViewContentAlignment byDefault)
    {
      if (!appearance.Options.UseTextOptions)
      {
        return byDefault;
      }
      switch (appearance.TextOptions.HAlignment)
      {
        case HorzAlignment.Far:
          return DataGridViewContentAlignment.MiddleRight;
        case HorzAlignment.Center:
          return DataGridViewContentAlignment.MiddleCenter;
        default:
          return DataGridViewContentAlignment.MiddleLeft;
      }
    }

    static bool IsNumeric(Type type)
    {
      return type == typeof(decimal) || type == typeof(int) || type == typeof(long) || type == typeof(double) || type == typeof(float) || type == typeof(short);
    }

    #endregion

    #region Фокус и выделение

    int DisplayRowOf(int handle)
    {
      return displayHandles.IndexOf(handle);
    }

    void ApplyFocusAndSelection(DataGridView grid)
    {
      selectionDirty = false;
      if (grid.Columns.Count == 0)
      {
        return;
      }
      var index = DisplayRowOf(focusedRowHandle);
      if (index >= 0)
      {
        grid.CurrentCell = grid.Rows[index].Cells[0];
      }
      grid.ClearSelection();
      if (OptionsSelection.MultiSelect)
      {
        if (selectedHandles.Count == 0 && IsValidHandle(focusedRowHandle))
        {
          selectedHandles.Add(focusedRowHandle);
        }
        for (var i = 0; i < displayHandles.Count; i++)
        {
          if (selectedHandles.Contains(displayHandles[i]))
          {
            grid.Rows[i].Selected = true;
          }
        }
      }
      else if (index >= 0)
      {
        grid.Rows[index].Selected = true;
      }
    }

    void ShowFocusedRow()
    {
      var grid = DisplayGrid;
      if (grid == null || displayDirty || grid.Columns.Count == 0)
      {
        return;
      }
      var index = DisplayRowOf(focusedRowHandle);
      if (index < 0)
      {
        return;
      }
      syncing = true;
      try
      {
        grid.CurrentCell = grid.Rows[index].Cells[0];
        if (!OptionsSelection.MultiSelect)
        {
          grid.ClearSelection();
          grid.Rows[index].Selected = true;
        }
      }
      finally
      {
        syncing = false;
      }
    }

    internal void OnGridCurrentCellChanged()
    {
      var grid = DisplayGrid;
      if (syncing || grid?.CurrentCell == null || grid.CurrentCell.RowIndex >= displayHandles.Count)
      {
        return;
      }
      var handle = displayHandles[grid.CurrentCell.RowIndex];
      if (handle != focusedRowHandle)
      {
        focusedRowHandle = handle;
        OnFocusedRowChanged();
      }
    }

    internal void OnGridSelectionChanged()
    {
      var grid = DisplayGrid;
      if (syncing || grid == null)
      {
        return;
      }
      selectedHandles.Clear();
      foreach (DataGridViewRow row in grid.SelectedRows)
      {
        if (row.Index < displayHandles.Count && displayHandles[row.Index] != GridControl.AutoFilterRowHandle)
        {
          selectedHandles.Add(displayHandles[row.Index]);
        }
      }
    }

    internal void FocusRowAt(Point gridPoint)
    {
      var grid = DisplayGrid;
      var hit = grid?.HitTest(gridPoint.X, gridPoint.Y);
      if (hit == null || hit.RowIndex < 0 || hit.RowIndex >= grid.Rows.Count || grid.Rows[hit.RowIndex].Selected)
      {
        return;
      }
      try
      {
        grid.CurrentCell = grid.Rows[hit.RowIndex].Cells[Math.Max(0, hit.ColumnIndex)];
      }
      catch (InvalidOperationException)
      {
      }
    }

    #endregion

    #region Действия пользователя

    internal bool CanEditCell(int rowIndex, int columnIndex)
    {
      var grid = DisplayGrid;
      if (grid == null || rowIndex < 0 || rowIndex >= displayHandles.Count || columnIndex < 0)
      {
        return false;
      }
      var column = grid.Columns[columnIndex].Tag as GridColumn;
      var handle = displayHandles[rowIndex];
      if (column == null)
      {
        return false;
      }
      if (handle == GridControl.AutoFilterRowHandle)
      {
        return column.OptionsFilter.AllowFilter;
      }
      return IsDataRowHandle(handle) && OptionsBehavior.Editable && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
    }

    internal void OnGridCellEdited(int rowIndex, int columnIndex)
    {
      var grid = DisplayGrid;
      if (grid == null || syncing || rowIndex < 0 || rowIndex >= displayHandles.Count || columnIndex < 0)
      {
        return;
      }
      var column = grid.Columns[columnIndex].Tag as GridColumn;
      var value = grid.Rows[rowIndex].Cells[columnIndex].Value;
      var handle = displayHandles[rowIndex];
      if (column == null)
      {
        return;
      }
      if (handle == GridControl.AutoFilterRowHandle)
      {
        SetAutoFilterText(column, Convert.ToString(value, CultureInfo.CurrentCulture));
      }
      else if (IsDataRowHandle(handle))
      {
        WriteValue(handle, column, value);
      }
    }

    internal void OnGridHeaderClick(int columnIndex)
    {
      var grid = DisplayGrid;
      if (grid == null || !OptionsCustomization.AllowSort || columnIndex < 0)
      {
        return;
      }
      var column = grid.Columns[columnIndex].Tag as GridColumn;
      if (column == null)
      {
        return;
      }
      var index = SortInfo.IndexOf(column);
      var order = index >= 0 && SortInfo.Items[index].SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
      if (index >= 0 && index < GroupCount)
      {
        SortInfo.Items[index] = new GridColumnSortInfo(column, order);
      }
      else
      {
        SortInfo.Items.RemoveRange(GroupCount, SortInfo.Items.Count - GroupCount);
        SortInfo.Items.Add(new GridColumnSortInfo(column, order));
      }
      SortInfo.OnChanged();
    }

    internal void OnGridCellClick(int rowIndex, int columnIndex, bool doubleClick)
    {
      var grid = DisplayGrid;
      if (grid == null || rowIndex < 0 || rowIndex >= grid.Rows.Count)
      {
        return;
      }
      var group = grid.Rows[rowIndex].Tag as GroupRow;
      // A single click in the first cell, or a double click in any other cell, toggles the group;
      // DevExpress toggles on its expand button or on a double click anywhere on the row.
      if (group != null && (doubleClick ? columnIndex != 0 : columnIndex == 0))
      {
        ToggleGroup(group);
      }
    }

    internal void OnGridColumnWidthChanged(DataGridViewColumn gridColumn)
    {
      var column = gridColumn.Tag as GridColumn;
      if (!syncing && column != null && gridColumn.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
      {
        column.SetWidthSilently(gridColumn.Width);
      }
    }

    /// <summary>Контекстное меню: PopupMenuShowing и ShowGridMenu наполняют GridViewMenu.</summary>
    internal void ShowContextMenu(Point point)
    {
      var gridControl = GridControl;
      if (gridControl == null)
      {
        return;
      }
      var hitInfo = CalcHitInfo(point);
      // Every hit area gets a GridViewMenu here; in DevExpress the menu depends on the area that
      // was hit and is null over data rows.
      var args = new PopupMenuShowingEventArgs(hitInfo, new GridViewMenu(this));
      PopupMenuShowing?.Invoke(this, args);
      var menu = args.Menu;
      if (ShowGridMenu != null)
      {
        menu = menu ?? new GridViewMenu(this);
        ShowGridMenu(this, new GridMenuEventArgs(hitInfo, menu));
      }
      if (!args.Allow || menu == null || menu.Items.Count == 0)
      {
        return;
      }
      var strip = menu.CreateContextMenu();
      strip.Closed += (sender, e) => gridControl.BeginInvoke(new Action(strip.Dispose));
      strip.Show(gridControl, point);
    }

    void FillHitInfo(GridHitInfo info, Point point)
    {
      var gridControl = GridControl;
      var grid = DisplayGrid;
      if (grid == null)
      {
        return;
      }
      if (gridControl.groupPanel.Visible && gridControl.groupPanel.Bounds.Contains(point))
      {
        info.InGroupPanel = true;
        return;
      }
      // Only the group panel and grid rows are recognized, so hits on column headers or the footer
      // set no area flags, unlike DevExpress hit info.
      var hit = grid.HitTest(point.X - grid.Left, point.Y - grid.Top);
      if (hit.RowIndex < 0 || hit.RowIndex >= displayHandles.Count)
      {
        return;
      }
      var handle = displayHandles[hit.RowIndex];
      info.RowHandle = handle;
      info.InRow = true;
      info.InRowCell = hit.Type == DataGridViewHitTestType.Cell;
      info.InDataRow = IsDataRowHandle(handle);
    }

    #endregion

    #region Подвал

    internal void PaintFooter(Graphics graphics, DataGridView grid, int height)
    {
      if (!OptionsView.ShowFooter)
      {
        return;
      }
      for (var i = 0; i < grid.Columns.Count; i++)
      {
        var column = grid.Columns[i].Tag as GridColumn;
        if (column == null || !grid.Columns[i].Displayed)
        {
          continue;
        }
        var text = FooterText(column);
        if (string.IsNullOrEmpty(text))
        {
          continue;
        }
        var cell = grid.GetColumnDisplayRectangle(i, false);
        var bounds = new Rectangle(cell.X + grid.Left, 2, cell.Width, height - 4);
        var appearance = NewAppearance(grid.Font);
        // CustomDrawRowFooterCell is raised here for the cells of the view footer; in DevExpress
        // that event is for group footer cells, and CustomDrawFooterCell covers the view footer.
        CustomDrawRowFooterCell?.Invoke(this, new FooterCellCustomDrawEventArgs(new FooterCellInfoArgs(column), appearance));
        if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty)
        {
          using (var brush = new SolidBrush(appearance.BackColor))
          {
            graphics.FillRectangle(brush, bounds);
          }
        }
        graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
        var foreColor = appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty ? appearance.ForeColor : SystemColors.ControlText;
        var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine
          | (grid.Columns[i].DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleLeft ? TextFormatFlags.Left : TextFormatFlags.Right);
        TextRenderer.DrawText(graphics, text, appearance.Font, Rectangle.Inflate(bounds, -3, 0), foreColor, flags);
      }
    }

    #endregion

    #region Раскладка

    internal override XElement SaveLayout()
    {
      return new XElement("GridView",
        new XAttribute("GroupCount", GroupCount),
        Columns.List.Select(column => new XElement("Column",
          new XAttribute("Name", column.Name ?? string.Empty),
          new XAttribute("FieldName", column.FieldName),
          new XAttribute("VisibleIndex", column.VisibleIndex),
          new XAttribute("Width", column.Width))),
        SortInfo.Items.Select(info => new XElement("Sort",
          new XAttribute("Column", info.Column.Name ?? info.Column.FieldName),
          new XAttribute("Order", info.SortOrder))));
    }

    internal override void RestoreLayout(XElement layout)
    {
      if (layout == null)
      {
        return;
      }
      Func<string, GridColumn> find = key => Columns.List.FirstOrDefault(column => !string.IsNullOrEmpty(column.Name) && column.Name == key)
        ?? Columns.List.FirstOrDefault(column => column.FieldName == key);
      foreach (var element in layout.Elements("Column"))
      {
        var name = (string)element.Attribute("Name");
        var column = find(string.IsNullOrEmpty(name) ? (string)element.Attribute("FieldName") : name);
        if (column != null)
        {
          column.SetVisibleIndexSilently((int?)element.Attribute("VisibleIndex") ?? column.VisibleIndex);
          column.SetWidthSilently((int?)element.Attribute("Width") ?? column.Width);
        }
      }
      var sorts = layout.Elements("Sort")
        .Select(element => new { Column = find((string)element.Attribute("Column")), Order = (string)element.Attribute("Order") })
        .Where(item => item.Column != null)
        .Select(item => new GridColumnSortInfo(item.Column, item.Order == "Descending" ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending))
        .ToList();
      SortInfo.Items.Clear();
      SortInfo.Items.AddRange(sorts);
      groupCount = (int?)layout.Attribute("GroupCount") ?? 0;
      SortInfo.OnChanged();
    }

    #endregion
  }
}
