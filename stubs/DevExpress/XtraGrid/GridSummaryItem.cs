// Стенд DevExpress (XtraGrid): написан по вызовам программы.
using System;
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
  /// <summary>Итог: вид (Sum, Count, Average, Custom), поле и формат показа ("{0:n2}").</summary>
  public class GridSummaryItem
  {
    string fieldName = string.Empty;
    string displayFormat = string.Empty;
    SummaryItemType summaryType;

    internal GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
    {
      this.summaryType = summaryType;
      this.fieldName = fieldName ?? string.Empty;
      this.displayFormat = displayFormat ?? string.Empty;
    }

    public string FieldName
    {
      get { return fieldName.Length == 0 && OwnerColumn != null ? OwnerColumn.FieldName : fieldName; }
      set { fieldName = value ?? string.Empty; OnChanged(); }
    }

    /// <summary>Колонка, в итогах которой лежит итог: поле итога без FieldName - поле колонки.</summary>
    internal Columns.GridColumn OwnerColumn { get; set; }

    public SummaryItemType SummaryType
    {
      get { return summaryType; }
      set { summaryType = value; OnChanged(); }
    }

    public string DisplayFormat
    {
      get { return displayFormat; }
      set { displayFormat = value ?? string.Empty; OnChanged(); }
    }

    internal event EventHandler Changed;

    internal void OnChanged()
    {
      Changed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Текст итога по формату; без формата — null (берётся формат колонки).</summary>
    internal string FormatValue(object value)
    {
      if (string.IsNullOrEmpty(displayFormat))
      {
        return null;
      }
      try
      {
        return displayFormat.Contains("{") ? string.Format(displayFormat, value) : (value as IFormattable)?.ToString(displayFormat, null) ?? Convert.ToString(value);
      }
      catch (FormatException)
      {
        return Convert.ToString(value);
      }
    }
  }
}
