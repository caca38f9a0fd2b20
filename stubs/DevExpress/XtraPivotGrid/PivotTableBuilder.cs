// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Расчёт сводной таблицы: строки источника проходят фильтры полей, группируются по полям строк
  /// (с итогами групп и общим итогом) и по полям столбцов; ячейки — итоги полей данных (сумма, среднее, количество).
  /// </summary>
  internal sealed class PivotTableBuilder
  {
    private static readonly object Blank = new object();

    private readonly PivotGridControl pivot;
    private readonly List<PivotGridField> rowFields;
    private readonly List<PivotGridField> columnFields;
    private readonly List<PivotGridField> dataFields;
    private readonly List<Column> columns = new List<Column>();
    private readonly List<Row> rows = new List<Row>();
    private string[] lastHeaders;

    internal PivotTableBuilder(PivotGridControl pivot)
    {
      this.pivot = pivot;
      rowFields = pivot.GetAreaFields(PivotArea.RowArea);
      columnFields = pivot.GetAreaFields(PivotArea.ColumnArea);
      dataFields = pivot.GetAreaFields(PivotArea.DataArea);
    }

    internal List<PivotGridField> RowFields
    {
      get { return rowFields; }
    }

    internal List<Column> Columns
    {
      get { return columns; }
    }

    internal List<Row> Rows
    {
      get { return rows; }
    }

    /// <summary>
    /// Колонка результата с полем данных и значениями полей столбцов (null — общий итог по столбцам).
    /// </summary>
    internal sealed class Column
    {
      internal PivotGridField DataField;
      internal string Key;
      internal string Header;
    }

    /// <summary>
    /// Строка результата: подписи полей строк и тексты ячеек.
    /// </summary>
    internal sealed class Row
    {
      internal PivotRowKind Kind;
      internal string[] Headers;
      internal string[] Cells;
    }

    internal void Build(IList<object> source)
    {
      if (source.Count == 0)
        return;
      var filterFields = pivot.Fields.Where(f => f.Area != PivotArea.DataArea).ToList();
      var filtered = source.Where(r => filterFields.All(f => f.FilterValues.Passes(pivot.GetFieldValue(r, f)))).ToList();

      BuildColumns(filtered);
      lastHeaders = null;
      if (rowFields.Count > 0)
        AddGroups(filtered, 0, new string[rowFields.Count]);
      var grand = new string[Math.Max(1, rowFields.Count)];
      // The grand total caption is fixed Russian text here, and group total rows add a fixed
      // suffix the same way, whereas XtraPivotGrid takes these captions from its localizer.
      grand[0] = "Общий итог";
      rows.Add(new Row { Kind = PivotRowKind.GrandTotal, Headers = grand, Cells = GetCells(filtered, PivotRowKind.GrandTotal) });
    }

    private void BuildColumns(List<object> filtered)
    {
      var keys = new List<KeyValuePair<string, string>>();
      if (columnFields.Count > 0)
        CollectColumnKeys(filtered, 0, new object[columnFields.Count], keys);
      foreach (var key in keys)
        foreach (var field in dataFields)
          columns.Add(new Column { DataField = field, Key = key.Key, Header = dataFields.Count > 1 ? key.Value + " | " + field.HeaderText : key.Value });
      foreach (var field in dataFields)
        columns.Add(new Column { DataField = field, Key = null, Header = columnFields.Count > 0 ? "Итог | " + field.HeaderText : field.HeaderText });
    }

    private void CollectColumnKeys(List<object> groupRows, int level, object[] values, List<KeyValuePair<string, string>> keys)
    {
      var field = columnFields[level];
      foreach (var group in Group(groupRows, field))
      {
        values[level] = group.Key;
        if (level + 1 < columnFields.Count)
        {
          CollectColumnKeys(group.Value, level + 1, values, keys);
          continue;
        }
        var texts = columnFields.Select((f, i) => GetText(f, values[i]));
        keys.Add(new KeyValuePair<string, string>(GetColumnKey(values), string.Join(" | ", texts)));
      }
    }

    private void AddGroups(List<object> groupRows, int level, string[] headers)
    {
      var field = rowFields[level];
      var groups = Group(groupRows, field);
      foreach (var group in groups)
      {
        headers[level] = GetText(field, group.Key);
        if (level + 1 < rowFields.Count)
        {
          var before = rows.Count;
          AddGroups(group.Value, level + 1, headers);
          var children = rows.Count - before;
          if (children > 1 || pivot.OptionsView.ShowTotalsForSingleValues)
          {
            var totalHeaders = new string[rowFields.Count];
            totalHeaders[level] = headers[level] + " Итог";
            rows.Add(new Row { Kind = PivotRowKind.Total, Headers = totalHeaders, Cells = GetCells(group.Value, PivotRowKind.Total) });
            lastHeaders = null;
          }
          continue;
        }

        var shown = (string[])headers.Clone();
        if (lastHeaders != null)
          for (var i = 0; i < shown.Length - 1 && shown[i] == lastHeaders[i]; i++)
            shown[i] = null;
        lastHeaders = (string[])headers.Clone();
        rows.Add(new Row { Kind = PivotRowKind.Data, Headers = shown, Cells = GetCells(group.Value, PivotRowKind.Data) });
      }
    }

    private string[] GetCells(List<object> groupRows, PivotRowKind kind)
    {
      Dictionary<string, List<object>> byColumn = null;
      if (columnFields.Count > 0)
        byColumn = groupRows.GroupBy(r => GetColumnKey(columnFields.Select(f => Normalize(pivot.GetFieldValue(r, f))).ToArray()))
          .ToDictionary(g => g.Key, g => g.ToList());

      var cells = new string[columns.Count];
      for (var i = 0; i < columns.Count; i++)
      {
        var column = columns[i];
        List<object> subset;
        if (column.Key == null)
          subset = groupRows;
        else if (!byColumn.TryGetValue(column.Key, out subset))
          subset = null;
        cells[i] = FormatCell(column.DataField, subset != null && subset.Count > 0 ? Aggregate(column.DataField, subset) : null, kind);
      }
      return cells;
    }

    private string FormatCell(PivotGridField field, decimal? value, PivotRowKind kind)
    {
      if (value == null)
        return field.EmptyCellText ?? string.Empty;
      var format = field.CellFormat;
      if (kind == PivotRowKind.Total && !string.IsNullOrEmpty(field.TotalCellFormat.FormatString))
        format = field.TotalCellFormat;
      if (kind == PivotRowKind.GrandTotal && !string.IsNullOrEmpty(field.GrandTotalCellFormat.FormatString))
        format = field.GrandTotalCellFormat;
      return format.Format(value.Value);
    }

    /// <summary>
    /// Итог поля данных по строкам.
    /// </summary>
    internal decimal? Aggregate(PivotGridField field, List<object> groupRows)
    {
      var values = groupRows.Select(r => pivot.GetFieldValue(r, field)).Where(v => v != null && !(v is DBNull)).ToList();
      var summary = field.SummaryType.ToString();
      if (summary == "Count")
        return values.Count;
      var numbers = values.Select(ToDecimal).Where(v => v.HasValue).Select(v => v.Value).ToList();
      if (summary == "Average")
        return numbers.Count > 0 ? numbers.Average() : (decimal?)null;
      // Every summary type other than Count and Average falls back to a sum in this stub, unlike
      // XtraPivotGrid, which also computes Min, Max and the other summary types it offers.
      return numbers.Sum();
    }

    private List<KeyValuePair<object, List<object>>> Group(List<object> groupRows, PivotGridField field)
    {
      var groups = groupRows.GroupBy(r => Normalize(pivot.GetFieldValue(r, field)))
        .Select(g => new KeyValuePair<object, List<object>>(g.Key, g.ToList()))
        .ToList();

      var summaryField = field.SortBySummaryInfo.Field;
      Comparison<KeyValuePair<object, List<object>>> comparison;
      if (summaryField != null)
      {
        var totals = groups.ToDictionary(g => g.Key, g => Aggregate(summaryField, g.Value));
        comparison = (a, b) => Nullable.Compare(totals[a.Key], totals[b.Key]);
      }
      else
      {
        comparison = (a, b) => CompareValues(a.Key, b.Key);
      }
      groups.Sort(field.SortOrder == PivotSortOrder.Descending ? (a, b) => comparison(b, a) : comparison);
      return groups;
    }

    private string GetText(PivotGridField field, object key)
    {
      return pivot.GetValueText(field, key == Blank ? null : key);
    }

    private static object Normalize(object value)
    {
      return value == null || value is DBNull ? Blank : value;
    }

    private static string GetColumnKey(object[] values)
    {
      return string.Join("\u0001", values.Select(v => v == Blank ? "\u0002" : v.GetType().FullName + ":" + v));
    }

    private static int CompareValues(object a, object b)
    {
      if (a == b)
        return 0;
      if (a == Blank)
        return -1;
      if (b == Blank)
        return 1;
      var comparable = a as IComparable;
      if (comparable != null && a.GetType() == b.GetType())
        return comparable.CompareTo(b);
      return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
    }

    private static decimal? ToDecimal(object value)
    {
      if (value is decimal)
        return (decimal)value;
      if (value is string || value is DateTime || value is bool || !(value is IConvertible))
        return null;
      try
      {
        return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
      }
      catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
      {
        return null;
      }
    }
  }

  /// <summary>
  /// Вид строки сводной таблицы.
  /// </summary>
  internal enum PivotRowKind
  {
    Data,
    Total,
    GrandTotal
  }
}
