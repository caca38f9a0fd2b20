/*
 * Builds an .xlsx report from a DevExpress grid control, grid view, tree list or pivot grid.
 * ReadTable turns the source into a Table of captions and display-text Lines, and GetFileName
 * settles the target path. Write then lays out the header, detail lines, a blank row, column
 * captions and data rows on a single sheet. Export runs these steps in that order, so an
 * unsupported source throws before the user is asked for a file. Grouped grid rows and tree nodes
 * carry a Level that becomes the indent of the row's first cell. IO and access failures while
 * writing are shown to the user and turn into a null result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Brarovo.UI.Common
{
  /// <summary>
  /// Выгрузка отчета в книгу Excel (.xlsx): заголовок, строки под ним, затем заголовки видимых колонок и строки
  /// с текстами ячеек, как они показаны на экране.
  /// </summary>
  public static class ExcelExport
  {
    /// <summary>
    /// Used both as the worksheet name and as the base file name proposed when the header is blank.
    /// </summary>
    private const string SheetName = "Отчет";
    /// <summary>
    /// Upper limit for the auto-fitted width of every exported column, in ClosedXML column width
    /// units.
    /// </summary>
    private const double MaxColumnWidth = 60;

    /// <summary>
    /// Выгружает отчет. Если файл не задан, спрашивает его у пользователя.
    /// </summary>
    /// <returns>Записанный файл; null, если пользователь отказался или файл записать не удалось</returns>
    public static string Export(ExcelExportParams exportParams)
    {
      // Reading the source first means an unsupported source throws ArgumentException before any
      // save dialog appears.
      var table = ReadTable(exportParams.DataSource);
      var fileName = GetFileName(exportParams);
      // Null means the user cancelled the save dialog; nothing is written.
      if (fileName == null)
      {
        return null;
      }
      try
      {
        // A relative name is resolved against the current directory, and the folder is created so
        // an explicit FileName inside a missing folder can still be saved.
        var directory = Path.GetDirectoryName(Path.GetFullPath(fileName));
        if (!string.IsNullOrEmpty(directory))
        {
          Directory.CreateDirectory(directory);
        }
        Write(table, exportParams.Header, exportParams.HeaderDetails, fileName);
        return fileName;
      }
      catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
      {
        // Only IOException and UnauthorizedAccessException become a message and a null result; any
        // other exception from writing reaches the caller.
        GuiUtil.ShowErrorMessage(Form.ActiveForm, string.Format("Не удалось сохранить файл {0}:{1}{2}", fileName, Environment.NewLine, ex.Message));
        return null;
      }
    }

    /// <summary>Имя файла: заданное (с датой и временем, расширением .xlsx) или выбранное пользователем.</summary>
    private static string GetFileName(ExcelExportParams exportParams)
    {
      // The time uses dots rather than colons because colons are not allowed in Windows file
      // names; the stamp is empty when AddDateTimeToFileName is off.
      var stamp = exportParams.AddDateTimeToFileName ? " " + DateTime.Now.ToString("dd.MM.yyyy HH.mm.ss") : string.Empty;
      if (!string.IsNullOrEmpty(exportParams.FileName))
      {
        var name = exportParams.FileName;
        // A trailing .xlsx in any case is stripped so the stamp goes before the extension:
        // "report.XLSX" becomes "report <stamp>.xlsx", or "report.xlsx" without a stamp.
        if (name.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
        {
          name = name.Substring(0, name.Length - ".xlsx".Length);
        }
        return name + stamp + ".xlsx";
      }
      // Name proposed in the dialog: the trimmed header, or the sheet name when the header is null
      // or whitespace; characters invalid in file names become '_'.
      var baseName = string.IsNullOrWhiteSpace(exportParams.Header) ? SheetName : exportParams.Header.Trim();
      baseName = new string(baseName.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
      using (var dialog = new SaveFileDialog())
      {
        dialog.Filter = "Книга Excel (*.xlsx)|*.xlsx";
        dialog.DefaultExt = "xlsx";
        dialog.AddExtension = true;
        dialog.OverwritePrompt = true;
        dialog.FileName = baseName + stamp + ".xlsx";
        // Returns null when the user cancels the dialog.
        return dialog.ShowDialog(Form.ActiveForm) == DialogResult.OK ? dialog.FileName : null;
      }
    }

    private static void Write(Table table, string header, string[] headerDetails, string fileName)
    {
      using (var workbook = new XLWorkbook())
      {
        var sheet = workbook.Worksheets.Add(SheetName);
        // 1-based sheet row of the next write; each block below advances it.
        var row = 1;
        if (!string.IsNullOrEmpty(header))
        {
          var cell = sheet.Cell(row++, 1);
          cell.Value = header;
          cell.Style.Font.Bold = true;
          cell.Style.Font.FontSize = 14;
        }
        foreach (var detail in (headerDetails ?? new string[0]).Where(detail => detail != null))
        {
          sheet.Cell(row++, 1).Value = detail;
        }
        // A blank row separates the header block from the table only if something was written
        // above it. Example: a header plus two details fill rows 1–3, row 4 stays empty, captions
        // go on row 5 and data starts on row 6; with neither, captions are on row 1.
        if (row > 1)
        {
          row++;
        }

        var captionRow = row;
        for (var column = 0; column < table.Captions.Count; column++)
        {
          var cell = sheet.Cell(row, column + 1);
          cell.Value = table.Captions[column];
          cell.Style.Font.Bold = true;
          cell.Style.Fill.BackgroundColor = XLColor.LightGray;
          cell.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
          cell.Style.Alignment.WrapText = true;
        }
        foreach (var line in table.Rows)
        {
          row++;
          for (var column = 0; column < line.Cells.Count; column++)
          {
            var cell = sheet.Cell(row, column + 1);
            // Null cell texts are written as empty strings.
            cell.Value = line.Cells[column] ?? string.Empty;
            cell.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
            // Only the first column is indented, by the line's Level (group depth or tree node
            // level).
            if (column == 0 && line.Level > 0)
            {
              cell.Style.Alignment.Indent = line.Level;
            }
          }
        }
        if (table.Captions.Count > 0)
        {
          foreach (var column in sheet.Columns(1, table.Captions.Count))
          {
            // Fitting only from the caption row down keeps a long header or detail line in column
            // A from widening that column.
            column.AdjustToContents(captionRow, row);
            if (column.Width > MaxColumnWidth)
            {
              column.Width = MaxColumnWidth;
            }
          }
        }
        workbook.SaveAs(fileName);
      }
    }

    /// <summary>Заголовки колонок и тексты строк источника, как они показаны.</summary>
    private static Table ReadTable(object dataSource)
    {
      // A GridControl is read through its MainView; if that is not a GridView, ReadGridView
      // receives null and returns an empty table.
      var grid = dataSource as GridControl;
      if (grid != null)
      {
        return ReadGridView(grid.MainView as GridView);
      }
      if (dataSource is GridView)
      {
        return ReadGridView((GridView)dataSource);
      }
      var treeList = dataSource as TreeList;
      if (treeList != null)
      {
        return ReadTreeList(treeList);
      }
      var pivot = dataSource as PivotGridControl;
      if (pivot != null)
      {
        // The pivot grid is read from the first DataGridView among its child controls; with none,
        // the result is an empty table.
        return ReadShownTable(pivot.Controls.OfType<DataGridView>().FirstOrDefault(), null);
      }
      throw new ArgumentException("Выгрузка в Excel не умеет выгружать " + (dataSource == null ? "null" : dataSource.GetType().FullName));
    }

    /// <summary>
    /// Видимые колонки представления в порядке показа и его строки (с учетом фильтра, сортировки и группировки):
    /// строка группы - "Колонка: значение" с отступом по уровню группы, под ней все её строки, даже если группа свернута.
    /// </summary>
    private static Table ReadGridView(GridView view)
    {
      var table = new Table();
      if (view == null)
      {
        return table;
      }
      // A column with no caption is titled by its FieldName.
      Func<GridColumn, string> caption = column => string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
      var columns = view.VisibleColumns.ToList();
      // Grouped columns sorted by GroupIndex, so groupColumns[level] is the column grouped at that
      // nesting depth.
      var groupColumns = view.Columns.Where(column => column.GroupIndex >= 0).OrderBy(column => column.GroupIndex).ToList();
      table.Captions.AddRange(columns.Select(caption));
      // Recursive walk: a group row adds one cell "Caption: value" and then each child found
      // through GetChildRowCount, which reaches the rows of collapsed groups too; a data row adds
      // one display text per visible column; any other row is skipped. Example: grouped by store
      // and then by category, a store row gets Level 0, its category rows Level 1 and their data
      // rows Level 2.
      void AddRow(int handle, int level)
      {
        var line = new Line { Level = level };
        if (view.IsGroupRow(handle))
        {
          line.Cells.Add(caption(groupColumns[level]) + ": " + view.GetRowCellDisplayText(handle, groupColumns[level]));
          table.Rows.Add(line);
          for (var child = 0; child < view.GetChildRowCount(handle); child++)
          {
            AddRow(view.GetChildRowHandle(handle, child), level + 1);
          }
        }
        else if (view.IsDataRow(handle))
        {
          line.Cells.AddRange(columns.Select(column => view.GetRowCellDisplayText(handle, column)));
          table.Rows.Add(line);
        }
      }
      // Only rows without a parent start a walk; their descendants come from AddRow, so no row is
      // added twice.
      for (var index = 0; index < view.RowCount; index++)
      {
        var handle = view.GetVisibleRowHandle(index);
        if (view.GetParentRowHandle(handle) == GridControl.InvalidRowHandle)
        {
          AddRow(handle, 0);
        }
      }
      return table;
    }

    /// <summary>Показанные узлы дерева с отступом по уровню (если показаны все узлы).</summary>
    private static Table ReadTreeList(TreeList treeList)
    {
      // Nodes are collected depth-first, each parent before its children and including the
      // children of collapsed nodes, giving one level per node in that order.
      var nodes = new List<TreeListNode>();
      AddNodes(treeList.Nodes, nodes);
      // Like the pivot grid, the tree is read from its first child DataGridView; the node levels
      // only become indents if their count matches.
      return ReadShownTable(treeList.Controls.OfType<DataGridView>().FirstOrDefault(), nodes.Select(node => node.Level).ToList());
    }

    private static void AddNodes(TreeListNodes level, List<TreeListNode> result)
    {
      foreach (var node in level)
      {
        result.Add(node);
        AddNodes(node.Nodes, result);
      }
    }

    /// <summary>Тексты ячеек таблицы, которой стенд показывает дерево или сводную таблицу.</summary>
    /// <param name="shown">Показывающая таблица</param>
    /// <param name="levels">Уровни всех узлов по порядку; применяются, если показаны все узлы</param>
    private static Table ReadShownTable(DataGridView shown, List<int> levels)
    {
      var table = new Table();
      if (shown == null)
      {
        return table;
      }
      // Hidden columns are dropped and the rest are ordered by DisplayIndex, which is their
      // on-screen order rather than their order in the collection.
      var columns = shown.Columns.Cast<DataGridViewColumn>().Where(column => column.Visible).OrderBy(column => column.DisplayIndex).ToList();
      table.Captions.AddRange(columns.Select(column => column.HeaderText));
      // Levels are applied only when there is exactly one per shown row; otherwise every line gets
      // Level 0.
      var useLevels = levels != null && levels.Count == shown.RowCount;
      for (var index = 0; index < shown.RowCount; index++)
      {
        var row = shown.Rows[index];
        var line = new Line { Level = useLevels ? levels[index] : 0 };
        foreach (var column in columns)
        {
          // FormattedValue is the text the cell displays, so number and date formats match the
          // screen.
          line.Cells.Add(CellText(row.Cells[column.Index].FormattedValue));
        }
        table.Rows.Add(line);
      }
      return table;
    }

    /// <summary>
    /// Checkbox values become "Да" or "Нет"; CheckState.Indeterminate counts as "Нет".
    /// </summary>
    private static string CellText(object value)
    {
      if (value is bool)
      {
        return (bool)value ? "Да" : "Нет";
      }
      if (value is CheckState)
      {
        return (CheckState)value == CheckState.Checked ? "Да" : "Нет";
      }
      return Convert.ToString(value) ?? string.Empty;
    }

    /// <summary>Выгружаемая таблица.</summary>
    private class Table
    {
      /// <summary>
      /// Column titles in output order; Write sizes as many sheet columns as there are captions.
      /// </summary>
      public readonly List<string> Captions = new List<string>();
      /// <summary>
      /// Lines in output order, group rows and their children interleaved.
      /// </summary>
      public readonly List<Line> Rows = new List<Line>();
    }

    /// <summary>Строка выгружаемой таблицы.</summary>
    private class Line
    {
      /// <summary>
      /// Either one cell per caption, or a single cell for a grid group row.
      /// </summary>
      public readonly List<string> Cells = new List<string>();
      /// <summary>
      /// Indent of the first cell; zero means none.
      /// </summary>
      public int Level;
    }
  }
}
