// Стенд DevExpress (XtraTreeList): написан по вызовам программы.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
  /// <summary>
  /// Дерево над плоским списком строк: узлы строятся по полям ключа и родителя (по умолчанию "ID" и "ParentID"),
  /// колонки показывают поля строк, логическое поле редактируемой колонки показывается отметкой.
  /// Показ — DataGridView в виртуальном режиме с отступом и значком раскрытия в первой текстовой колонке.
  /// </summary>
  public class TreeList : Control, ISupportInitialize
  {
    private const int Indent = 16;

    private readonly DataGridView grid;
    private readonly TreeListColumnCollection columns;
    private readonly TreeListNodes nodes = new TreeListNodes();
    private readonly List<TreeListNode> visibleNodes = new List<TreeListNode>();
    private readonly Dictionary<object, TreeListNode> nodeByRecord = new Dictionary<object, TreeListNode>(ReferenceComparer.Instance);
    private readonly Dictionary<Type, PropertyDescriptorCollection> properties = new Dictionary<Type, PropertyDescriptorCollection>();
    private object dataSource;
    private TreeListNode focusedNode;
    private TreeListColumn treeColumn;
    private int gridEventDepth;
    private bool rowsPending;
    private int initCount;

    public TreeList()
    {
      columns = new TreeListColumnCollection(this);
      KeyFieldName = "ID";
      ParentFieldName = "ParentID";

      // The grid is read-only, so unlike DevExpress no column opens an in-place editor even with
      // AllowEdit set: only boolean columns change, by click or Space through ToggleValue;
      // AllowMove is ignored too, since columns cannot be dragged.
      grid = new DataGridView
      {
        Dock = DockStyle.Fill,
        VirtualMode = true,
        ReadOnly = true,
        AllowUserToAddRows = false,
        AllowUserToDeleteRows = false,
        AllowUserToResizeRows = false,
        AllowUserToOrderColumns = false,
        RowHeadersVisible = false,
        MultiSelect = false,
        SelectionMode = DataGridViewSelectionMode.FullRowSelect,
        BackgroundColor = SystemColors.Window,
        BorderStyle = BorderStyle.None,
        AutoGenerateColumns = false
      };
      grid.CellValueNeeded += OnGridCellValueNeeded;
      grid.CellFormatting += OnGridCellFormatting;
      grid.CellPainting += OnGridCellPainting;
      grid.CellMouseClick += OnGridCellMouseClick;
      grid.KeyDown += OnGridKeyDown;
      grid.CurrentCellChanged += (sender, e) =>
      {
        var row = grid.CurrentCell != null ? grid.CurrentCell.RowIndex : -1;
        if (row >= 0 && row < visibleNodes.Count)
          focusedNode = visibleNodes[row];
      };
      grid.DoubleClick += (sender, e) => OnDoubleClick(e);
      grid.MouseUp += (sender, e) => OnMouseUp(e);
      Controls.Add(grid);
    }

    public string KeyFieldName { get; set; }

    public string ParentFieldName { get; set; }

    public TreeListColumnCollection Columns
    {
      get { return columns; }
    }

    public object DataSource
    {
      get { return dataSource; }
      set
      {
        dataSource = value;
        RefreshDataSource();
      }
    }

    public TreeListNodes Nodes
    {
      get { return nodes; }
    }

    /// <summary>
    /// Узел под курсором; при назначении раскрываются его родители и он выделяется.
    /// </summary>
    public TreeListNode FocusedNode
    {
      get { return focusedNode; }
      // Setting the focus raises no FocusedNodeChanged event here, unlike DevExpress; the rows are
      // rebuilt so the node, reachable once its parents are expanded, becomes the current grid
      // row.
      set
      {
        focusedNode = value;
        for (var parent = value != null ? value.Parent : null; parent != null; parent = parent.Parent)
          parent.Expanded = true;
        UpdateRows();
      }
    }

    public event CellValueChangedEventHandler CellValueChanging;

    public event CellValueChangedEventHandler CellValueChanged;

    public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;

    public event GetCustomNodeCellStyleEventHandler NodeCellStyle;

    public event NodeChangedEventHandler NodeChanged;

    public TreeListHitInfo CalcHitInfo(Point pt)
    {
      var hit = grid.HitTest(pt.X - grid.Left, pt.Y - grid.Top);
      var row = hit.RowIndex;
      // Only the node under the point is filled in, whereas DevExpress hit info also reports the
      // column and the kind of element hit.
      return new TreeListHitInfo(row >= 0 && row < visibleNodes.Count ? visibleNodes[row] : null);
    }

    public void ExpandAll()
    {
      foreach (var node in AllNodes(nodes))
        node.Expanded = true;
      UpdateRows();
    }

    public object GetDataRecordByNode(TreeListNode node)
    {
      return node != null ? node.Record : null;
    }

    /// <summary>
    /// Перечитывает строки источника данных: узлы прежних строк сохраняются вместе с раскрытием.
    /// </summary>
    public void RefreshDataSource()
    {
      // Rows are read only here and when DataSource is set; unlike DevExpress, list change
      // notifications of the source are not followed, so later edits show only after
      // RefreshDataSource.
      BuildNodes();
      PopulateColumns();
      if (gridEventDepth > 0 && IsHandleCreated)
      {
        // внутри обработки щелчка таблица еще обращается к своим строкам: колонки и строки пересоздаются после него
        BeginInvoke((MethodInvoker)UpdateColumns);
        return;
      }
      UpdateColumns();
      UpdateRows();
    }

    void ISupportInitialize.BeginInit()
    {
      initCount++;
    }

    void ISupportInitialize.EndInit()
    {
      if (initCount > 0)
        initCount--;
      UpdateColumns();
    }

    private void BuildNodes()
    {
      var rows = GetRows();
      var oldNodes = new Dictionary<object, TreeListNode>(nodeByRecord, ReferenceComparer.Instance);
      nodeByRecord.Clear();
      nodes.Clear();

      var byKey = new Dictionary<object, TreeListNode>();
      foreach (var row in rows)
      {
        TreeListNode node;
        if (!oldNodes.TryGetValue(row, out node))
          node = new TreeListNode(row);
        node.Nodes.Clear();
        node.Parent = null;
        nodeByRecord[row] = node;
        var key = GetValue(row, KeyFieldName);
        if (key != null && !byKey.ContainsKey(key))
          byKey[key] = node;
      }

      foreach (var row in rows)
      {
        var node = nodeByRecord[row];
        var parentKey = GetValue(row, ParentFieldName);
        TreeListNode parent;
        if (parentKey != null && byKey.TryGetValue(parentKey, out parent) && parent != node)
        {
          node.Parent = parent;
          parent.Nodes.Add(node);
        }
        else
        {
          nodes.Add(node);
        }
      }

      SetLevels(nodes, 0);
      if (focusedNode != null && !nodeByRecord.ContainsKey(focusedNode.Record))
        focusedNode = null;
    }

    private static void SetLevels(TreeListNodes level, int depth)
    {
      foreach (var node in level)
      {
        node.Level = depth;
        SetLevels(node.Nodes, depth + 1);
      }
    }

    private List<object> GetRows()
    {
      var source = dataSource;
      var listSource = source as IListSource;
      if (listSource != null)
        source = listSource.GetList();
      var enumerable = source as IEnumerable;
      return enumerable != null && !(source is string) ? enumerable.Cast<object>().Where(r => r != null).ToList() : new List<object>();
    }

    /// <summary>
    /// Без колонок, как у DevExpress, создаёт колонки по полям строк (кроме полей ключа и родителя).
    /// </summary>
    private void PopulateColumns()
    {
      if (columns.Count > 0 || nodeByRecord.Count == 0)
        return;
      foreach (PropertyDescriptor property in GetProperties(nodeByRecord.Keys.First()))
      {
        if (!property.IsBrowsable || property.Name == KeyFieldName || property.Name == ParentFieldName)
          continue;
        columns.Add(new TreeListColumn { FieldName = property.Name, Name = "col" + property.Name });
      }
    }

    internal void UpdateColumns()
    {
      if (initCount > 0)
        return;
      var shown = columns.Where(c => c.Visible)
        .Select((c, i) => new { Column = c, Order = c.SortIndex >= 0 ? c.SortIndex : 1000 + i })
        .OrderBy(c => c.Order)
        .Select(c => c.Column)
        .ToList();

      grid.Columns.Clear();
      treeColumn = shown.FirstOrDefault(c => !IsBoolean(c)) ?? shown.FirstOrDefault();
      foreach (var column in shown)
      {
        var gridColumn = IsBoolean(column)
          ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
          : new DataGridViewTextBoxColumn();
        gridColumn.HeaderText = column.Caption;
        gridColumn.Width = Math.Max(column.Width, 20);
        // Header clicks never sort here, whereas DevExpress sorts a tree column when its header is
        // clicked by default.
        gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        gridColumn.Tag = column;
        grid.Columns.Add(gridColumn);
      }
      if (grid.Columns.Count > 0)
        grid.Columns[grid.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      UpdateRows();
    }

    private void UpdateRows()
    {
      if (gridEventDepth > 0 && IsHandleCreated)
      {
        if (!rowsPending)
        {
          rowsPending = true;
          BeginInvoke((MethodInvoker)UpdateRows);
        }
        return;
      }
      rowsPending = false;

      var focused = focusedNode;
      visibleNodes.Clear();
      AddVisible(nodes);
      if (grid.Columns.Count == 0)
        return;
      grid.RowCount = 0;
      grid.RowCount = visibleNodes.Count;
      var index = focused != null ? visibleNodes.IndexOf(focused) : -1;
      if (index < 0 && visibleNodes.Count > 0)
        index = 0;
      if (index >= 0)
      {
        grid.CurrentCell = grid.Rows[index].Cells[0];
        focusedNode = visibleNodes[index];
      }
      grid.Invalidate();
    }

    private void AddVisible(TreeListNodes level)
    {
      foreach (var node in level)
      {
        visibleNodes.Add(node);
        if (node.Expanded)
          AddVisible(node.Nodes);
      }
    }

    private static IEnumerable<TreeListNode> AllNodes(TreeListNodes level)
    {
      foreach (var node in level)
      {
        yield return node;
        foreach (var child in AllNodes(node.Nodes))
          yield return child;
      }
    }

    private TreeListNode NodeAt(int row)
    {
      return row >= 0 && row < visibleNodes.Count ? visibleNodes[row] : null;
    }

    private TreeListColumn ColumnAt(int column)
    {
      return column >= 0 && column < grid.Columns.Count ? (TreeListColumn)grid.Columns[column].Tag : null;
    }

    private void OnGridCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
    {
      var node = NodeAt(e.RowIndex);
      var column = ColumnAt(e.ColumnIndex);
      if (node != null && column != null)
        e.Value = GetValue(node.Record, column.FieldName);
    }

    private void OnGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      var node = NodeAt(e.RowIndex);
      var column = ColumnAt(e.ColumnIndex);
      if (node == null || column == null)
        return;

      var appearance = new AppearanceObject();
      var styleHandler = NodeCellStyle;
      if (styleHandler != null)
        styleHandler(this, new GetCustomNodeCellStyleEventArgs(node, appearance));

      var isBoolean = IsBoolean(column);
      var text = e.Value != null ? Convert.ToString(e.Value) : string.Empty;
      // CustomDrawNodeCell is raised while formatting rather than painting, so only its CellText
      // (for non-boolean columns) and the appearance are used, while DevExpress lets the handler
      // paint the cell itself.
      var drawHandler = CustomDrawNodeCell;
      if (drawHandler != null)
      {
        var args = new CustomDrawNodeCellEventArgs(node, column, appearance, text);
        drawHandler(this, args);
        if (!isBoolean)
        {
          e.Value = args.CellText;
          e.FormattingApplied = true;
        }
      }

      if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty)
        e.CellStyle.BackColor = appearance.BackColor;
      if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty)
        e.CellStyle.ForeColor = appearance.ForeColor;
      if (appearance.Options.UseFont)
        e.CellStyle.Font = appearance.Font;
      if (column == treeColumn)
        e.CellStyle.Padding = new Padding((node.Level + 1) * Indent, 0, 0, 0);
    }

    private void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
      var node = NodeAt(e.RowIndex);
      if (node == null || node.Nodes.Count == 0 || ColumnAt(e.ColumnIndex) != treeColumn)
        return;
      e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
      var box = new Rectangle(e.CellBounds.X + node.Level * Indent + 3, e.CellBounds.Y + (e.CellBounds.Height - 9) / 2, 8, 8);
      e.Graphics.FillRectangle(Brushes.White, box);
      e.Graphics.DrawRectangle(Pens.Gray, box);
      var middle = box.Y + box.Height / 2;
      e.Graphics.DrawLine(Pens.Black, box.X + 2, middle, box.Right - 2, middle);
      if (!node.Expanded)
        e.Graphics.DrawLine(Pens.Black, box.X + box.Width / 2, box.Y + 2, box.X + box.Width / 2, box.Bottom - 2);
      e.Handled = true;
    }

    private void OnGridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      var node = NodeAt(e.RowIndex);
      var column = ColumnAt(e.ColumnIndex);
      if (node == null || column == null || e.Button != MouseButtons.Left)
        return;
      gridEventDepth++;
      try
      {
        if (column == treeColumn && node.Nodes.Count > 0 && e.X >= node.Level * Indent && e.X < (node.Level + 1) * Indent)
        {
          node.Expanded = !node.Expanded;
          UpdateRows();
        }
        else if (IsEditableBoolean(column))
        {
          ToggleValue(node, column);
        }
      }
      finally
      {
        gridEventDepth--;
      }
    }

    private void OnGridKeyDown(object sender, KeyEventArgs e)
    {
      var node = focusedNode;
      if (node == null)
        return;
      gridEventDepth++;
      try
      {
        if (e.KeyCode == Keys.Right && node.Nodes.Count > 0 && !node.Expanded)
        {
          node.Expanded = true;
          UpdateRows();
          e.Handled = true;
        }
        else if (e.KeyCode == Keys.Left && node.Expanded)
        {
          node.Expanded = false;
          UpdateRows();
          e.Handled = true;
        }
        else if (e.KeyCode == Keys.Space)
        {
          var column = columns.FirstOrDefault(c => c.Visible && IsEditableBoolean(c));
          if (column != null)
            ToggleValue(node, column);
          e.Handled = true;
        }
      }
      finally
      {
        gridEventDepth--;
      }
    }

    /// <summary>
    /// Меняет отметку узла: CellValueChanging, запись в строку, CellValueChanged, NodeChanged.
    /// </summary>
    private void ToggleValue(TreeListNode node, TreeListColumn column)
    {
      var current = GetValue(node.Record, column.FieldName);
      var value = !(current is bool && (bool)current);
      var args = new CellValueChangedEventArgs(node, column, value);
      var changing = CellValueChanging;
      if (changing != null)
        changing(this, args);
      var property = GetProperty(node.Record, column.FieldName);
      if (property != null && !property.IsReadOnly)
        property.SetValue(node.Record, value);
      var changed = CellValueChanged;
      if (changed != null)
        changed(this, args);
      var nodeChanged = NodeChanged;
      // NodeChanged gets empty arguments here, while in DevExpress they name the node and the kind
      // of change.
      if (nodeChanged != null)
        nodeChanged(this, new NodeChangedEventArgs());
      grid.Invalidate();
    }

    private bool IsBoolean(TreeListColumn column)
    {
      if (nodeByRecord.Count == 0)
        return false;
      var property = GetProperty(nodeByRecord.Keys.First(), column.FieldName);
      return property != null && (property.PropertyType == typeof(bool) || property.PropertyType == typeof(bool?));
    }

    private bool IsEditableBoolean(TreeListColumn column)
    {
      return column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly && IsBoolean(column);
    }

    private object GetValue(object row, string fieldName)
    {
      var property = GetProperty(row, fieldName);
      return property != null ? property.GetValue(row) : null;
    }

    private PropertyDescriptor GetProperty(object row, string fieldName)
    {
      if (row == null || string.IsNullOrEmpty(fieldName))
        return null;
      var found = GetProperties(row);
      return found.Find(fieldName, false) ?? found.Find(fieldName, true);
    }

    private PropertyDescriptorCollection GetProperties(object row)
    {
      if (row is ICustomTypeDescriptor)
        return TypeDescriptor.GetProperties(row);
      PropertyDescriptorCollection found;
      if (!properties.TryGetValue(row.GetType(), out found))
        properties[row.GetType()] = found = TypeDescriptor.GetProperties(row);
      return found;
    }

    /// <summary>
    /// Сравнение строк данных по ссылке.
    /// </summary>
    private sealed class ReferenceComparer : IEqualityComparer<object>
    {
      internal static readonly ReferenceComparer Instance = new ReferenceComparer();

      public new bool Equals(object x, object y)
      {
        return ReferenceEquals(x, y);
      }

      public int GetHashCode(object obj)
      {
        return RuntimeHelpers.GetHashCode(obj);
      }
    }
  }
}
