// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;

namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Поле сводной таблицы: поле строки данных, область, порядок, итог, форматы и фильтр.
  /// </summary>
  public class PivotGridField : Component
  {
    private readonly PivotGridFieldAppearances appearance = new PivotGridFieldAppearances();
    private readonly FormatInfo cellFormat = new FormatInfo();
    private readonly FormatInfo grandTotalCellFormat = new FormatInfo();
    private readonly FormatInfo totalCellFormat = new FormatInfo();
    private readonly FormatInfo totalValueFormat = new FormatInfo();
    private readonly FormatInfo valueFormat = new FormatInfo();
    private readonly PivotGridFieldFilterValues filterValues;
    private readonly PivotGridFieldOptions options = new PivotGridFieldOptions();
    private readonly PivotGridFieldSortBySummaryInfo sortBySummaryInfo;
    private PivotArea area = PivotArea.FilterArea;
    private int areaIndex = -1;
    private string caption;
    private string fieldName;
    private PivotSortOrder sortOrder;
    private PivotSummaryType summaryType;
    private bool visible = true;
    private int width = 100;

    public PivotGridField()
    {
      filterValues = new PivotGridFieldFilterValues(this);
      sortBySummaryInfo = new PivotGridFieldSortBySummaryInfo(this);
    }

    internal PivotGridControl PivotGrid { get; set; }

    public string Name { get; set; }

    public object Tag { get; set; }

    public string FieldName
    {
      get { return fieldName; }
      set
      {
        fieldName = value;
        OnChanged();
      }
    }

    public string Caption
    {
      get { return caption ?? string.Empty; }
      set
      {
        caption = value;
        OnChanged();
      }
    }

    public PivotGridAllowedAreas AllowedAreas { get; set; }

    /// <summary>
    /// Область поля; смена области у поля таблицы вызывает её FieldAreaChanged.
    /// </summary>
    public PivotArea Area
    {
      get { return area; }
      set
      {
        if (area == value)
          return;
        area = value;
        OnChanged();
        if (PivotGrid != null)
          PivotGrid.OnFieldAreaChanged(this);
      }
    }

    public int AreaIndex
    {
      get { return areaIndex; }
      set
      {
        areaIndex = value;
        OnChanged();
      }
    }

    public bool Visible
    {
      get { return visible; }
      set
      {
        visible = value;
        OnChanged();
      }
    }

    public int Width
    {
      get { return width; }
      set
      {
        width = value;
        OnChanged();
      }
    }

    public PivotSortOrder SortOrder
    {
      get { return sortOrder; }
      set
      {
        sortOrder = value;
        OnChanged();
      }
    }

    public PivotGridFieldSortBySummaryInfo SortBySummaryInfo
    {
      get { return sortBySummaryInfo; }
    }

    public PivotSummaryType SummaryType
    {
      get { return summaryType; }
      set
      {
        summaryType = value;
        OnChanged();
      }
    }

    public UnboundColumnType UnboundType { get; set; }

    public string EmptyCellText { get; set; }

    public PivotGridFieldAppearances Appearance
    {
      get { return appearance; }
    }

    public FormatInfo CellFormat
    {
      get { return cellFormat; }
    }

    public FormatInfo GrandTotalCellFormat
    {
      get { return grandTotalCellFormat; }
    }

    public FormatInfo TotalCellFormat
    {
      get { return totalCellFormat; }
    }

    public FormatInfo TotalValueFormat
    {
      get { return totalValueFormat; }
    }

    public FormatInfo ValueFormat
    {
      get { return valueFormat; }
    }

    public PivotGridFieldFilterValues FilterValues
    {
      get { return filterValues; }
    }

    public PivotGridFieldOptions Options
    {
      get { return options; }
    }

    /// <summary>
    /// Подпись заголовка: Caption или имя поля данных.
    /// </summary>
    internal string HeaderText
    {
      get { return !string.IsNullOrEmpty(caption) ? caption : fieldName ?? Name ?? string.Empty; }
    }

    internal bool IsAreaAllowed(PivotArea target)
    {
      if (AllowedAreas == PivotGridAllowedAreas.All)
        return true;
      switch (target)
      {
        case PivotArea.RowArea:
          return (AllowedAreas & PivotGridAllowedAreas.RowArea) != 0;
        case PivotArea.ColumnArea:
          return (AllowedAreas & PivotGridAllowedAreas.ColumnArea) != 0;
        case PivotArea.FilterArea:
          return (AllowedAreas & PivotGridAllowedAreas.FilterArea) != 0;
        default:
          return (AllowedAreas & PivotGridAllowedAreas.DataArea) != 0;
      }
    }

    internal void OnChanged()
    {
      if (PivotGrid != null)
        PivotGrid.OnFieldChanged();
    }
  }
}
