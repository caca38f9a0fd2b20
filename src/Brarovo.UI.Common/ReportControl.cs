/*
 * Displays a report as a read-only banded grid. BuildReport turns each report band into a grid
 * band of formatted columns and binds one wrapper record per report row. The view's cell-style,
 * double-click and context-menu events are passed on as the typed events, carrying the underlying
 * ReportRow. MoneyFormat must be set before BuildReport, since formats are fixed when columns are
 * created, and CurrentRow can only be set once a report is bound.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common.Models;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common
{
  /// <summary>
  /// Показ серверного отчета <see cref="BrarovoReport"/>: таблица с группами колонок отчета, строка на строку отчета
  /// (<see cref="ReportControlRecord"/>), итоги денежных колонок в подвале.
  /// </summary>
  public class ReportControl : XtraUserControl
  {
    /// <summary>
    /// Non-money decimals show three decimal places with digit grouping.
    /// </summary>
    private const string AmountFormat = "n3";

    public delegate void CellAppearanceHandler(DataSetRow row, DataSetColumn column, BrarovoReport report, AppearanceObject appearance, bool isFocusedRow, bool isFocusedColumn);

    public delegate void RowDoubleClickHandler(object sender, EventArgs e, BrarovoReport report, ReportRow row);

    public delegate void CellShowMenuHandler(object sender, PopupMenuShowingEventArgs e, BrarovoReport report, ReportRow row, DataSetColumn column);

    private readonly BrarovoGrid grid = new BrarovoGrid { Dock = DockStyle.Fill };
    private readonly BandedGridView view = new BandedGridView();

    public ReportControl()
    {
      grid.MainView = view;
      view.OptionsBehavior.Editable = false;
      view.OptionsView.ShowFooter = true;
      Controls.Add(grid);
      view.RowCellStyle += OnRowCellStyle;
      view.DoubleClick += OnDoubleClick;
      view.PopupMenuShowing += OnPopupMenuShowing;
    }

    /// <summary>Стиль ячейки</summary>
    public event CellAppearanceHandler CustomCellStyle;

    /// <summary>Двойной щелчок по строке данных</summary>
    public event RowDoubleClickHandler RowDoubleClick;

    /// <summary>Открывается контекстное меню строки</summary>
    public event CellShowMenuHandler ShowContexMenu;

    public BrarovoGrid GridControl
    {
      get { return grid; }
    }

    public BandedGridView MainView
    {
      get { return view; }
    }

    /// <summary>Показанный отчет</summary>
    public BrarovoReport Report { get; private set; }

    /// <summary>Формат денежных колонок</summary>
    public string MoneyFormat { get; set; }

    public bool UseFieldChooser
    {
      get { return grid.UseFieldChooser; }
      set { grid.UseFieldChooser = value; }
    }

    public bool ColumnsRemovingAvailable { get; set; }

    public ReportColumnsFixMode FixMode { get; set; }

    public bool SameWidth { get; set; }

    public bool ShowArrows { get; set; }


    /// <summary>Строка отчета в фокусе (можно задать)</summary>
    public ReportRow CurrentRow
    {
      get { return GetFocusedReportRow(); }
      set
      {
        // The data source is the record list set by BuildReport, and the found position is a list
        // index. It is converted to a row handle because sorting or grouping changes handle order.
        // Without a bound report or a matching row, focus stays where it was.
        var records = grid.DataSource as List<ReportControlRecord>;
        var index = records == null ? -1 : records.FindIndex(record => record.Row == value);
        if (index >= 0)
        {
          view.FocusedRowHandle = view.GetRowHandle(index);
        }
      }
    }

    /// <summary>Подключает сохранение раскладки отчета; раскладка не сохраняется, метод ничего не делает.</summary>
    public void InitLayoutHelper(object layoutOwner)
    {
    }

    /// <summary>Сохраняет раскладку колонок; раскладка не сохраняется, метод ничего не делает.</summary>
    public void SaveLayoutToFile()
    {
    }

    public ReportRow GetFocusedReportRow()
    {
      var record = view.GetFocusedRow() as ReportControlRecord;
      // Null when nothing is focused or the focus is on a group row rather than a record.
      return record == null ? null : record.Row;
    }

    /// <summary>Строит колонки по группам отчета и показывает его строки.</summary>
    public void BuildReport(BrarovoReport report)
    {
      Report = report;
      // BeginUpdate holds redraws while columns and data are replaced; EndUpdate sits in finally
      // so a failure mid-build does not leave the grid frozen.
      grid.BeginUpdate();
      try
      {
        view.Columns.Clear();
        view.Bands.Clear();
        var bands = new List<GridBand>();
        foreach (var reportBand in report.Bands)
        {
          var band = new GridBand { Caption = reportBand.Name };
          foreach (var reportColumn in reportBand.Columns)
          {
            var column = CreateColumn(reportColumn);
            view.Columns.Add(column);
            // Each column is registered both in the view and in its band, since a banded view
            // shows columns through their band.
            band.Columns.Add(column);
          }
          bands.Add(band);
        }
        view.Bands.AddRange(bands.ToArray());
        // One descriptor collection is built per report and shared by every record.
        var properties = ReportControlRecord.CreateProperties(report);
        grid.DataSource = report.Rows.Select(row => new ReportControlRecord(report, row, properties)).ToList();
      }
      finally
      {
        grid.EndUpdate();
      }
    }

    private BandedGridColumn CreateColumn(ReportColumn reportColumn)
    {
      // Width is at least 70 pixels, otherwise the caption width plus 12: a caption measuring 40
      // gets 70, one measuring 100 gets 112.
      var column = new BandedGridColumn
      {
        Caption = reportColumn.Caption,
        FieldName = reportColumn.Code,
        Name = reportColumn.Code,
        Tag = reportColumn,
        Visible = true,
        Width = Math.Max(70, TextRenderer.MeasureText(reportColumn.Caption, Font).Width + 12)
      };
      column.OptionsColumn.AllowEdit = false;
      if (reportColumn.ValueType == typeof(decimal))
      {
        column.DisplayFormat.FormatType = FormatType.Numeric;
        // Money columns use MoneyFormat, falling back to n2 when it is null; other decimals use
        // AmountFormat, and non-decimal columns keep the default format.
        column.DisplayFormat.FormatString = reportColumn.Money ? MoneyFormat ?? "n2" : AmountFormat;
        column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
        if (reportColumn.Money)
        {
          // Only money columns get a footer sum, formatted with the same string, so n2 gives a
          // footer pattern of {0:n2}.
          column.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
          {
            new DevExpress.XtraGrid.GridColumnSummaryItem(SummaryItemType.Sum, reportColumn.Code, "{0:" + column.DisplayFormat.FormatString + "}")
          });
        }
      }
      return column;
    }

    private ReportRow RowAt(int rowHandle)
    {
      // IsDataRow rejects group and other non-data handles before GetRow, so such rows yield null
      // and the events below are not raised.
      var record = view.IsDataRow(rowHandle) ? view.GetRow(rowHandle) as ReportControlRecord : null;
      return record == null ? null : record.Row;
    }

    private void OnRowCellStyle(object sender, RowCellStyleEventArgs e)
    {
      var row = RowAt(e.RowHandle);
      if (CustomCellStyle != null && row != null)
      {
        // The column's Tag holds the ReportColumn from CreateColumn and is passed cast to
        // DataSetColumn; the focused-column flag is passed as false.
        CustomCellStyle(row, e.Column.Tag as DataSetColumn, Report, e.Appearance, e.RowHandle == view.FocusedRowHandle, false);
      }
    }

    private void OnDoubleClick(object sender, EventArgs e)
    {
      // Reports the focused row, not the row under the pointer, and raises nothing when no data
      // row is focused.
      var row = GetFocusedReportRow();
      if (RowDoubleClick != null && row != null)
      {
        RowDoubleClick(this, e, Report, row);
      }
    }

    private void OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
      // The context menu uses the row under the pointer; clicks outside rows raise no event, and
      // the column argument is null.
      var row = e.HitInfo != null && e.HitInfo.InRow ? RowAt(e.HitInfo.RowHandle) : null;
      if (ShowContexMenu != null && row != null)
      {
        ShowContexMenu(this, e, Report, row, null);
      }
    }
  }
}
