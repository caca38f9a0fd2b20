// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils.Serializing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Сводная таблица: сверху заголовки полей по областям (фильтры; данные и столбцы; строки) с кнопками фильтра,
  /// под ними — поля строк против итогов полей данных по значениям полей столбцов (DataGridView).
  /// Щелчок по кнопке фильтра открывает окно фильтра, правый щелчок по заголовку — перенос поля в другую область.
  /// Раскладка (области, порядок, видимость, сортировка, ширина полей) сохраняется в XML.
  /// </summary>
  public class PivotGridControl : Control, ISupportInitialize, IPrintable, ISupportXtraSerializer
  {
    private const int HeaderLineHeight = 24;
    private const int HeaderLabelWidth = 70;
    private const int FilterButtonWidth = 14;

    private static readonly PivotArea[][] HeaderLines =
    {
      new[] { PivotArea.FilterArea },
      new[] { PivotArea.DataArea, PivotArea.ColumnArea },
      new[] { PivotArea.RowArea }
    };

    private static readonly string[] HeaderLineLabels = { "Фильтры", "Данные", "Строки" };

    private readonly DataGridView grid;
    private readonly PivotGridFieldCollection fields;
    private readonly PivotGridOptionsBehavior optionsBehavior = new PivotGridOptionsBehavior();
    private readonly PivotGridOptionsCustomization optionsCustomization = new PivotGridOptionsCustomization();
    private readonly PivotGridOptionsPrint optionsPrint = new PivotGridOptionsPrint();
    private readonly PivotGridOptionsView optionsView = new PivotGridOptionsView();
    private readonly Dictionary<Type, PropertyDescriptorCollection> properties = new Dictionary<Type, PropertyDescriptorCollection>();
    private List<PivotTableBuilder.Column> tableColumns = new List<PivotTableBuilder.Column>();
    private List<PivotTableBuilder.Row> tableRows = new List<PivotTableBuilder.Row>();
    private int rowHeaderCount;
    private object dataSource;
    private int initCount;
    private int updateCount;
    private bool dirty;
    private bool refreshPending;

    public PivotGridControl()
    {
      fields = new PivotGridFieldCollection(this);
      SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);

      grid = new DataGridView
      {
        VirtualMode = true,
        ReadOnly = true,
        AllowUserToAddRows = false,
        AllowUserToDeleteRows = false,
        AllowUserToResizeRows = false,
        RowHeadersVisible = false,
        SelectionMode = DataGridViewSelectionMode.CellSelect,
        BackgroundColor = SystemColors.Window,
        BorderStyle = BorderStyle.None,
        AutoGenerateColumns = false
      };
      grid.CellValueNeeded += OnGridCellValueNeeded;
      grid.CellFormatting += OnGridCellFormatting;
      grid.MouseUp += (sender, e) => OnMouseUp(new MouseEventArgs(e.Button, e.Clicks, e.X + grid.Left, e.Y + grid.Top, e.Delta));
      grid.DoubleClick += (sender, e) => OnDoubleClick(e);
      Controls.Add(grid);
    }

    public object DataSource
    {
      get { return dataSource; }
      set
      {
        dataSource = value;
        RefreshData();
      }
    }

    public PivotGridFieldCollection Fields
    {
      get { return fields; }
    }

    public PivotGridOptionsBehavior OptionsBehavior
    {
      get { return optionsBehavior; }
    }

    public PivotGridOptionsCustomization OptionsCustomization
    {
      get { return optionsCustomization; }
    }

    public PivotGridOptionsPrint OptionsPrint
    {
      get { return optionsPrint; }
    }

    public PivotGridOptionsView OptionsView
    {
      get { return optionsView; }
    }

    public event PivotCustomFilterPopupItemsEventHandler CustomFilterPopupItems;

    public event PivotFieldEventHandler FieldAreaChanged;

    public event PivotFieldDisplayTextEventHandler FieldValueDisplayText;

    public virtual void BeginInit()
    {
      initCount++;
    }

    public virtual void EndInit()
    {
      if (initCount > 0)
        initCount--;
      if (initCount == 0 && dirty)
        RefreshData();
    }

    public virtual void BeginUpdate()
    {
      updateCount++;
    }

    public virtual void EndUpdate()
    {
      if (updateCount > 0)
        updateCount--;
      if (updateCount == 0 && dirty)
        RefreshData();
    }

    /// <summary>
    /// Пересчитывает таблицу по строкам источника данных (после EndUpdate/EndInit, если они открыты).
    /// </summary>
    public virtual void RefreshData()
    {
      if (initCount > 0 || updateCount > 0)
      {
        dirty = true;
        return;
      }
      dirty = false;

      var builder = new PivotTableBuilder(this);
      builder.Build(GetRows());
      tableColumns = builder.Columns;
      tableRows = builder.Rows;
      rowHeaderCount = Math.Max(1, builder.RowFields.Count);

      grid.RowCount = 0;
      grid.Columns.Clear();
      for (var i = 0; i < rowHeaderCount; i++)
      {
        var field = i < builder.RowFields.Count ? builder.RowFields[i] : null;
        grid.Columns.Add(new DataGridViewTextBoxColumn
        {
          HeaderText = field != null ? field.HeaderText : string.Empty,
          Width = field != null ? field.Width : 100,
          Tag = field,
          SortMode = DataGridViewColumnSortMode.NotSortable
        });
      }
      foreach (var column in tableColumns)
      {
        var gridColumn = new DataGridViewTextBoxColumn
        {
          HeaderText = column.Header,
          Width = column.DataField.Width,
          Tag = column.DataField,
          SortMode = DataGridViewColumnSortMode.NotSortable
        };
        gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        grid.Columns.Add(gridColumn);
      }
      grid.RowCount = tableRows.Count;
      grid.Invalidate();
      PerformLayout();
      Invalidate();
    }

    /// <summary>
    /// Поле изменилось: таблица пересчитывается после текущего события (или после EndUpdate/EndInit, или при создании окна).
    /// </summary>
    internal void OnFieldChanged()
    {
      dirty = true;
      PerformLayout();
      Invalidate();
      if (initCount > 0 || updateCount > 0 || refreshPending || !IsHandleCreated)
        return;
      refreshPending = true;
      BeginInvoke((MethodInvoker)(() =>
      {
        refreshPending = false;
        if (dirty)
          RefreshData();
      }));
    }

    protected override void OnHandleCreated(EventArgs e)
    {
      base.OnHandleCreated(e);
      if (dirty && initCount == 0 && updateCount == 0)
        RefreshData();
    }

    public virtual void BestFit()
    {
      grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
    }

    public virtual void BestFit(PivotGridField field)
    {
      for (var i = 0; i < grid.Columns.Count; i++)
        if (grid.Columns[i].Tag == field)
          grid.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
    }

    /// <summary>
    /// Что находится в точке (координаты элемента): заголовок поля и его кнопка фильтра.
    /// </summary>
    public PivotGridHitInfo CalcHitInfo(Point pt)
    {
      foreach (var header in GetHeaders())
        if (header.Bounds.Contains(pt))
          return new PivotGridHitInfo(header.Field, new PivotHeadersAreaInfo(
            header.FilterBounds.Contains(pt) ? PivotGridHeaderHitTest.Filter : PivotGridHeaderHitTest.None));
      return new PivotGridHitInfo(null, null);
    }

    public virtual void SaveLayoutToStream(Stream stream)
    {
      using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, CloseOutput = false, Encoding = new UTF8Encoding(false) }))
        WriteLayout(writer);
    }

    public virtual void RestoreLayoutFromStream(Stream stream)
    {
      if (stream.CanSeek && stream.Length - stream.Position == 0)
        return;
      using (var reader = XmlReader.Create(stream, new XmlReaderSettings { CloseInput = false }))
        ReadLayout(reader);
    }

    /// <summary>
    /// Writes the stub's own PivotGridLayout XML, which holds only the name, area, area index,
    /// visibility, sort order and width of each field. DevExpress saves its layout in the
    /// XtraSerializer format with many more properties.
    /// </summary>
    public virtual void SaveLayoutToXml(string xmlFile)
    {
      using (var stream = File.Create(xmlFile))
        SaveLayoutToStream(stream);
    }

    /// <summary>
    /// Reads only Field elements under a PivotGridLayout root. A layout file saved by DevExpress in
    /// its XtraSerializer format therefore restores nothing here.
    /// </summary>
    public virtual void RestoreLayoutFromXml(string xmlFile)
    {
      using (var stream = File.OpenRead(xmlFile))
        RestoreLayoutFromStream(stream);
    }

    void ISupportInitialize.BeginInit()
    {
      BeginInit();
    }

    void ISupportInitialize.EndInit()
    {
      EndInit();
    }

    internal void OnFieldAreaChanged(PivotGridField field)
    {
      if (initCount > 0)
        return;
      var handler = FieldAreaChanged;
      if (handler != null)
        handler(this, new PivotFieldEventArgs(field));
    }

    /// <summary>
    /// Видимые поля области по порядку.
    /// </summary>
    internal List<PivotGridField> GetAreaFields(PivotArea area)
    {
      return fields.Where(f => f.Visible && f.Area == area)
        .OrderBy(f => f.AreaIndex < 0 ? int.MaxValue : f.AreaIndex)
        .ThenBy(f => fields.IndexOf(f))
        .ToList();
    }

    internal object GetFieldValue(object row, PivotGridField field)
    {
      if (row == null || string.IsNullOrEmpty(field.FieldName))
        return null;
      PropertyDescriptorCollection found;
      if (row is ICustomTypeDescriptor)
        found = TypeDescriptor.GetProperties(row);
      else if (!properties.TryGetValue(row.GetType(), out found))
        properties[row.GetType()] = found = TypeDescriptor.GetProperties(row);
      var property = found.Find(field.FieldName, false) ?? found.Find(field.FieldName, true);
      return property != null ? property.GetValue(row) : null;
    }

    /// <summary>
    /// Текст значения поля: по ValueFormat, затем через FieldValueDisplayText.
    /// </summary>
    internal string GetValueText(PivotGridField field, object value)
    {
      var text = value == null ? string.Empty
        : !string.IsNullOrEmpty(field.ValueFormat.FormatString) ? field.ValueFormat.Format(value) : Convert.ToString(value);
      var handler = FieldValueDisplayText;
      if (handler == null)
        return text;
      var args = new PivotFieldDisplayTextEventArgs(field, text);
      handler(this, args);
      return args.DisplayText;
    }

    /// <summary>
    /// Таблица значений стоит под строками заголовков полей.
    /// </summary>
    protected override void OnLayout(LayoutEventArgs levent)
    {
      base.OnLayout(levent);
      int top;
      GetHeaders(out top);
      grid.SetBounds(0, top, ClientSize.Width, Math.Max(0, ClientSize.Height - top));
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      var graphics = e.Graphics;
      graphics.Clear(BackColor);
      var headers = GetHeaders();
      var y = 2;
      for (var line = 0; line < HeaderLines.Length; line++)
      {
        var bounds = new Rectangle(4, y, HeaderLabelWidth - 6, HeaderLineHeight - 4);
        TextRenderer.DrawText(graphics, HeaderLineLabels[line], Font, bounds, SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        var lineHeaders = headers.Where(h => h.Line == line).ToList();
        y = (lineHeaders.Count > 0 ? lineHeaders.Max(h => h.Bounds.Y) : y) + HeaderLineHeight;
      }
      foreach (var header in headers)
      {
        graphics.FillRectangle(SystemBrushes.Control, header.Bounds);
        graphics.DrawRectangle(SystemPens.ControlDark, header.Bounds.X, header.Bounds.Y, header.Bounds.Width - 1, header.Bounds.Height - 1);
        var textBounds = new Rectangle(header.Bounds.X + 4, header.Bounds.Y, header.Bounds.Width - 8 - header.FilterBounds.Width, header.Bounds.Height);
        TextRenderer.DrawText(graphics, header.Field.HeaderText, Font, textBounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        if (header.FilterBounds.IsEmpty)
          continue;
        var filter = header.Field.FilterValues;
        var active = filter.Values.Length > 0 || !filter.ShowBlanks || filter.FilterType == PivotFilterType.Included;
        var middle = header.FilterBounds.Y + header.FilterBounds.Height / 2;
        var x = header.FilterBounds.X + 3;
        graphics.FillPolygon(active ? Brushes.RoyalBlue : Brushes.DimGray,
          new[] { new Point(x, middle - 2), new Point(x + 7, middle - 2), new Point(x + 3, middle + 2) });
      }
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      base.OnMouseUp(e);
      var header = GetHeaders().FirstOrDefault(h => h.Bounds.Contains(e.Location));
      if (header == null)
        return;
      if (e.Button == MouseButtons.Left && header.FilterBounds.Contains(e.Location))
        ShowFilter(header.Field, PointToScreen(new Point(header.Bounds.Left, header.Bounds.Bottom)));
      else if (e.Button == MouseButtons.Right)
        ShowAreaMenu(header.Field, e.Location);
    }

    /// <summary>
    /// Окно фильтра поля: значения из всех строк источника, отметки — у проходящих фильтр.
    /// </summary>
    private void ShowFilter(PivotGridField field, Point location)
    {
      var filter = field.FilterValues;
      var values = GetRows().Select(r => GetFieldValue(r, field)).ToList();
      var items = values.Where(v => !filter.IsBlank(v))
        .Distinct()
        .OrderBy(v => v, Comparer<object>.Create(CompareValues))
        .Select(v => new PivotGridFilterItem(v, GetValueText(field, v), false, filter.Passes(v)))
        .ToList();
      if (values.Any(filter.IsBlank))
        items.Insert(0, new PivotGridFilterItem(null, "(Пустые)", true, filter.ShowBlanks));

      var handler = CustomFilterPopupItems;
      if (handler != null)
        handler(this, new PivotCustomFilterPopupItemsEventArgs(field, items));

      using (var form = new PivotFilterForm(field.HeaderText, items))
      {
        form.Location = location;
        if (form.ShowDialog(FindForm()) != DialogResult.OK)
          return;
        form.ApplyChecks();
      }

      var blank = items.FirstOrDefault(i => i.IsBlank);
      filter.Set(items.Where(i => !i.IsBlank && !i.IsChecked).Select(i => i.Value),
        PivotFilterType.Excluded, blank != null ? blank.IsChecked : filter.ShowBlanks);
    }

    /// <summary>
    /// In this stub a field moves to another area only through this right-click menu, whereas
    /// DevExpress also moves fields when their headers are dragged between areas.
    /// </summary>
    private void ShowAreaMenu(PivotGridField field, Point location)
    {
      var menu = new ContextMenuStrip();
      AddAreaItem(menu, field, PivotArea.RowArea, "В строки");
      AddAreaItem(menu, field, PivotArea.ColumnArea, "В столбцы");
      AddAreaItem(menu, field, PivotArea.FilterArea, "В фильтры");
      AddAreaItem(menu, field, PivotArea.DataArea, "В данные");
      menu.Closed += (sender, e) => BeginInvoke((MethodInvoker)menu.Dispose);
      menu.Show(this, location);
    }

    private void AddAreaItem(ContextMenuStrip menu, PivotGridField field, PivotArea area, string text)
    {
      var item = new ToolStripMenuItem(text) { Checked = field.Area == area, Enabled = field.IsAreaAllowed(area) && field.Area != area };
      item.Click += (sender, e) =>
      {
        field.AreaIndex = GetAreaFields(area).Count;
        field.Area = area;
      };
      menu.Items.Add(item);
    }

    /// <summary>
    /// Места заголовков полей в строках областей; заголовки, не уместившиеся по ширине, переносятся.
    /// </summary>
    private List<HeaderBox> GetHeaders()
    {
      int height;
      return GetHeaders(out height);
    }

    private List<HeaderBox> GetHeaders(out int height)
    {
      var headers = new List<HeaderBox>();
      var y = 2;
      for (var line = 0; line < HeaderLines.Length; line++)
      {
        var x = HeaderLabelWidth;
        foreach (var area in HeaderLines[line])
          foreach (var field in GetAreaFields(area))
          {
            var hasFilter = area != PivotArea.DataArea;
            var width = TextRenderer.MeasureText(field.HeaderText, Font).Width + 10 + (hasFilter ? FilterButtonWidth : 0);
            if (x > HeaderLabelWidth && x + width > ClientSize.Width - 4)
            {
              x = HeaderLabelWidth;
              y += HeaderLineHeight;
            }
            var bounds = new Rectangle(x, y, width, HeaderLineHeight - 4);
            var filterBounds = hasFilter
              ? new Rectangle(bounds.Right - FilterButtonWidth - 1, bounds.Y + 1, FilterButtonWidth, bounds.Height - 2)
              : Rectangle.Empty;
            headers.Add(new HeaderBox { Field = field, Line = line, Bounds = bounds, FilterBounds = filterBounds });
            x += width + 4;
          }
        y += HeaderLineHeight;
      }
      height = y + 2;
      return headers;
    }

    private IList<object> GetRows()
    {
      var source = dataSource;
      var listSource = source as IListSource;
      if (listSource != null)
        source = listSource.GetList();
      var enumerable = source as IEnumerable;
      return enumerable != null && !(source is string) ? enumerable.Cast<object>().Where(r => r != null).ToList() : new List<object>();
    }

    private static int CompareValues(object a, object b)
    {
      var comparable = a as IComparable;
      if (comparable != null && b != null && a.GetType() == b.GetType())
        return comparable.CompareTo(b);
      return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
    }

    private void OnGridCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
    {
      if (e.RowIndex >= tableRows.Count)
        return;
      var row = tableRows[e.RowIndex];
      e.Value = e.ColumnIndex < rowHeaderCount ? row.Headers[e.ColumnIndex] : row.Cells[e.ColumnIndex - rowHeaderCount];
    }

    private void OnGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      if (e.RowIndex >= tableRows.Count)
        return;
      var row = tableRows[e.RowIndex];
      if (row.Kind == PivotRowKind.Data)
        return;
      e.CellStyle.BackColor = SystemColors.Control;
      if (e.ColumnIndex < rowHeaderCount)
      {
        e.CellStyle.Font = new Font(grid.Font, FontStyle.Bold);
        return;
      }
      var field = (PivotGridField)grid.Columns[e.ColumnIndex].Tag;
      var appearance = row.Kind == PivotRowKind.Total ? field.Appearance.CellTotal : field.Appearance.CellGrandTotal;
      if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty)
        e.CellStyle.BackColor = appearance.BackColor;
      if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty)
        e.CellStyle.ForeColor = appearance.ForeColor;
      if (appearance.Options.UseFont)
        e.CellStyle.Font = appearance.Font;
    }

    private void WriteLayout(XmlWriter writer)
    {
      writer.WriteStartElement("PivotGridLayout");
      foreach (var field in fields)
      {
        writer.WriteStartElement("Field");
        writer.WriteAttributeString("Name", field.Name ?? string.Empty);
        writer.WriteAttributeString("FieldName", field.FieldName ?? string.Empty);
        writer.WriteAttributeString("Area", field.Area.ToString());
        writer.WriteAttributeString("AreaIndex", field.AreaIndex.ToString(CultureInfo.InvariantCulture));
        writer.WriteAttributeString("Visible", field.Visible ? "true" : "false");
        writer.WriteAttributeString("SortOrder", field.SortOrder.ToString());
        writer.WriteAttributeString("Width", field.Width.ToString(CultureInfo.InvariantCulture));
        writer.WriteEndElement();
      }
      writer.WriteEndElement();
    }

    private void ReadLayout(XmlReader reader)
    {
      var document = new XmlDocument();
      document.Load(reader);
      BeginInit();
      try
      {
        foreach (XmlElement element in document.SelectNodes("/PivotGridLayout/Field"))
        {
          var name = element.GetAttribute("Name");
          var fieldName = element.GetAttribute("FieldName");
          var field = fields.FirstOrDefault(f => !string.IsNullOrEmpty(name) && f.Name == name)
            ?? fields.FirstOrDefault(f => string.IsNullOrEmpty(name) && f.FieldName == fieldName);
          if (field == null)
            continue;
          PivotArea area;
          if (Enum.TryParse(element.GetAttribute("Area"), out area))
            field.Area = area;
          int number;
          if (int.TryParse(element.GetAttribute("AreaIndex"), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            field.AreaIndex = number;
          if (int.TryParse(element.GetAttribute("Width"), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            field.Width = number;
          field.Visible = element.GetAttribute("Visible") != "false";
          PivotSortOrder sortOrder;
          if (Enum.TryParse(element.GetAttribute("SortOrder"), out sortOrder))
            field.SortOrder = sortOrder;
        }
      }
      finally
      {
        EndInit();
      }
    }

    /// <summary>
    /// Место заголовка поля и его кнопки фильтра.
    /// </summary>
    private sealed class HeaderBox
    {
      internal PivotGridField Field;
      internal int Line;
      internal Rectangle Bounds;
      internal Rectangle FilterBounds;
    }
  }
}
