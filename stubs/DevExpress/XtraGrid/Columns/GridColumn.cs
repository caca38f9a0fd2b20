// Стенд DevExpress (XtraGrid.Columns): написан по вызовам программы.
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
  /// <summary>
  /// Колонка таблицы: поле строки (FieldName) или несвязанные данные (UnboundType, CustomUnboundColumnData),
  /// формат показа, видимость и порядок, итоги, фильтр, группировка.
  /// </summary>
  public class GridColumn : Component
  {
    static long stamps;
    string fieldName = string.Empty;
    string caption = string.Empty;
    int visibleIndex = -1;
    int width = 75;
    int pendingGroupIndex = -1;
    bool pendingVisible;
    ColumnSortMode sortMode;
    UnboundColumnType unboundType;
    ColumnFilterInfo filterInfo;
    GridColumnSummaryItem summaryItem;

    public GridColumn()
    {
      AppearanceCell = new AppearanceObject();
      // Only AppearanceCell, DisplayFormat and Summary changes are reported to the view here.
      // Changing AppearanceHeader or GroupFormat alone sends no notice, while DevExpress updates
      // the grid for them too.
      AppearanceHeader = new AppearanceObject();
      AppearanceCell.Changed += (sender, e) => OnChanged(false);
      DisplayFormat = new FormatInfo();
      DisplayFormat.Changed += (sender, e) => OnChanged(false);
      GroupFormat = new FormatInfo();
      OptionsColumn = new OptionsColumn();
      OptionsFilter = new OptionsColumnFilter();
      Summary = new GridColumnSummaryItemCollection(this);
      Summary.Changed += (sender, e) => OnChanged(false);
    }

    internal GridView View { get; set; }

    /// <summary>Порядок последней установки VisibleIndex (поставленная позже встаёт раньше равных).</summary>
    internal long VisibleStamp { get; private set; }

    public string Name { get; set; }

    public object Tag { get; set; }

    public string FieldName
    {
      get { return fieldName; }
      set { fieldName = value ?? string.Empty; OnChanged(true); }
    }

    public string Caption
    {
      get { return caption; }
      set { caption = value ?? string.Empty; OnChanged(false); }
    }

    public bool Visible
    {
      get { return visibleIndex >= 0; }
      set
      {
        if (value == Visible)
        {
          return;
        }
        visibleIndex = value ? (View?.NextVisibleIndex() ?? 0) : -1;
        pendingVisible = value && View == null;
        VisibleStamp = 0;
        OnChanged(false);
      }
    }

    public int VisibleIndex
    {
      get { return visibleIndex; }
      set
      {
        visibleIndex = value < 0 ? -1 : value;
        pendingVisible = false;
        VisibleStamp = ++stamps;
        OnChanged(false);
      }
    }

    public int Width
    {
      get { return width; }
      set { width = value; OnChanged(false); }
    }

    public int MinWidth { get; set; } = 20;

    /// <summary>Место из сохранённой раскладки.</summary>
    internal void SetVisibleIndexSilently(int value)
    {
      visibleIndex = value < 0 ? -1 : value;
      VisibleStamp = 0;
    }

    /// <summary>Ширина, изменённая пользователем в таблице (без перестроения).</summary>
    internal void SetWidthSilently(int value)
    {
      width = value;
    }

    public AppearanceObject AppearanceCell { get; }

    public AppearanceObject AppearanceHeader { get; }

    public FormatInfo DisplayFormat { get; }

    public FormatInfo GroupFormat { get; }

    public RepositoryItem ColumnEdit { get; set; }

    public OptionsColumn OptionsColumn { get; }

    public OptionsColumnFilter OptionsFilter { get; }

    public ColumnSortMode SortMode
    {
      get { return sortMode; }
      set { sortMode = value; OnChanged(true); }
    }

    public UnboundColumnType UnboundType
    {
      get { return unboundType; }
      set { unboundType = value; OnChanged(true); }
    }

    public ColumnFilterInfo FilterInfo
    {
      get { return filterInfo; }
      set { filterInfo = value; OnChanged(true); }
    }

    public GridColumnSummaryItemCollection Summary { get; }

    /// <summary>Первый итог колонки (создаётся пустым при первом обращении).</summary>
    public GridColumnSummaryItem SummaryItem
    {
      get
      {
        if (summaryItem == null)
        {
          foreach (var item in Summary.Items)
          {
            summaryItem = item as GridColumnSummaryItem;
            if (summaryItem != null)
            {
              return summaryItem;
            }
          }
          summaryItem = new GridColumnSummaryItem(SummaryItemType.None);
          Summary.Add(summaryItem);
        }
        return summaryItem;
      }
    }

    /// <summary>Место в группировке (-1 — не группируется).</summary>
    public int GroupIndex
    {
      get { return View != null ? View.GetGroupIndex(this) : pendingGroupIndex; }
      set
      {
        if (View != null)
        {
          View.SetGroupIndex(this, value);
        }
        else
        {
          pendingGroupIndex = value;
        }
      }
    }

    public void Group()
    {
      if (View != null)
      {
        View.SetGroupIndex(this, View.GroupCount);
      }
      else
      {
        pendingGroupIndex = 0;
      }
    }

    /// <summary>Колонка добавлена в представление: ставшая видимой до этого встаёт после видимых.</summary>
    internal void OnAttached()
    {
      if (pendingVisible && View != null)
      {
        pendingVisible = false;
        visibleIndex = -1;
        visibleIndex = View.NextVisibleIndex();
      }
    }

    /// <summary>Отложенная группировка колонки, созданной до добавления в представление.</summary>
    internal int TakePendingGroupIndex()
    {
      var value = pendingGroupIndex;
      pendingGroupIndex = -1;
      return value;
    }

    /// <summary>Заголовок для показа: Caption или имя поля.</summary>
    internal string DisplayCaption => string.IsNullOrEmpty(caption) ? fieldName : caption;

    internal string FormatValue(object value)
    {
      return DisplayFormat.Format(value);
    }

    void OnChanged(bool dataChanged)
    {
      View?.OnColumnsChanged(dataChanged);
    }
  }
}
