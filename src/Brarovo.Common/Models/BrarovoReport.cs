/*
 * Holds a server report as data. Every column goes into Columns, and shown columns also go into a
 * band, while each new row is appended with its position recorded in RowToIndex. Cells live in
 * each row's dictionary keyed by the column object. The typed getters read them through GetValue,
 * which treats a missing row, column or cell as null before any conversion.
 */
using System;
using System.Collections.Generic;

namespace Brarovo.Common.Models
{
  /// <summary>Серверный отчет: колонки (показываемые - в группах Bands) и строки со значениями.</summary>
  public class BrarovoReport
  {
    public BrarovoReport()
    {
      Columns = new List<DataSetColumn>();
      Bands = new List<ReportBand>();
      Rows = new List<ReportRow>();
      RowToIndex = new Dictionary<DataSetRow, int>();
    }

    /// <summary>Все колонки, в том числе скрытые</summary>
    public List<DataSetColumn> Columns { get; private set; }

    /// <summary>Показываемые колонки по группам</summary>
    public List<ReportBand> Bands { get; private set; }

    public List<ReportRow> Rows { get; private set; }


    /// <summary>Номер строки данных</summary>
    public IDictionary<DataSetRow, int> RowToIndex { get; private set; }

    /// <summary>Добавляет колонку; band - группа показа (null - скрытая колонка).</summary>
    public ReportColumn AddColumn(ReportBand band, string code, string caption, Type valueType, bool money = false)
    {
      var column = new ReportColumn(code, caption, valueType, money);
      Columns.Add(column);
      // A null band leaves the column hidden: it still sits in Columns and can hold values, but no
      // band shows it.
      if (band != null)
      {
        band.Columns.Add(column);
      }
      return column;
    }

    public ReportRow AddRow()
    {
      var row = new ReportRow();
      // The index is taken before Add, so the first row gets 0 and each later row gets the
      // previous count; rows added to Rows directly are not in this map.
      RowToIndex[row] = Rows.Count;
      Rows.Add(row);
      return row;
    }

    public void SetValue(DataSetRow row, DataSetColumn column, object value)
    {
      // Values are keyed by column instance, so two columns with the same caption hold separate
      // values; setting again overwrites.
      row.Values[column] = value;
    }

    /// <summary>Значение ячейки; null, если колонки нет или значение не задано.</summary>
    public object GetValue(DataSetRow row, DataSetColumn column)
    {
      object value;
      return row != null && column != null && row.Values.TryGetValue(column, out value) ? value : null;
    }

    public string GetString(DataSetRow row, DataSetColumn column)
    {
      var value = GetValue(row, column);
      return value == null ? null : Convert.ToString(value);
    }

    public decimal? GetDecimal(DataSetRow row, DataSetColumn column)
    {
      var value = GetValue(row, column);
      // Convert.ToDecimal parses a stored string with the current culture; a value that cannot be
      // converted throws rather than giving null.
      return value == null ? (decimal?)null : Convert.ToDecimal(value);
    }

    public int? GetInt(DataSetRow row, DataSetColumn column)
    {
      var value = GetValue(row, column);
      // Convert.ToInt32 rounds a stored decimal to the nearest even number, so 2.5 gives 2 and 3.5
      // gives 4.
      return value == null ? (int?)null : Convert.ToInt32(value);
    }
  }
}
