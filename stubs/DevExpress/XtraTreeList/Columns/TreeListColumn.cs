// Стенд DevExpress (XtraTreeList): написан по вызовам программы.
using System.ComponentModel;

namespace DevExpress.XtraTreeList.Columns
{
  /// <summary>
  /// Колонка дерева: поле строки данных, подпись, видимость и ширина.
  /// </summary>
  public class TreeListColumn : Component
  {
    private readonly TreeListOptionsColumn optionsColumn = new TreeListOptionsColumn();
    private string caption;
    private string fieldName = string.Empty;
    private bool visible = true;
    private int visibleIndex = -1;
    private int width = 100;

    internal TreeList TreeList { get; set; }

    public string Name { get; set; }

    public string FieldName
    {
      get { return fieldName; }
      set
      {
        fieldName = value ?? string.Empty;
        OnChanged();
      }
    }

    public string Caption
    {
      get { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
      set
      {
        caption = value;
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

    /// <summary>
    /// Место среди видимых колонок; отрицательное скрывает колонку.
    /// </summary>
    public int VisibleIndex
    {
      get { return visible ? visibleIndex : -1; }
      set
      {
        visibleIndex = value;
        visible = value >= 0;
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

    public TreeListOptionsColumn OptionsColumn
    {
      get { return optionsColumn; }
    }

    /// <summary>
    /// Unlike the public SortIndex of DevExpress, which gives the column's place in sorting, this
    /// one returns the stored visible index and orders grid columns in TreeList.UpdateColumns.
    /// </summary>
    internal int SortIndex
    {
      get { return visibleIndex; }
    }

    private void OnChanged()
    {
      if (TreeList != null)
        TreeList.UpdateColumns();
    }
  }
}
