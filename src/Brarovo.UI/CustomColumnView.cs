/*
 * Wraps either a grid column or a pivot grid field behind one set of properties, so callers can
 * read the tag and set the caption, visibility and position without knowing which control they
 * hold. Each member acts on the grid column when one was given, and otherwise on the pivot field.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;

namespace Brarovo.UI
{
  /// <summary>Колонка таблицы или поле сводной таблицы с общими свойствами.</summary>
  public class CustomColumnView
  {
    /// <summary>
    /// Only the field passed to the constructor that was used is assigned; the other one stays
    /// null.
    /// </summary>
    private readonly GridColumn column;
    private readonly PivotGridField pivotField;

    public CustomColumnView(GridColumn column)
    {
      this.column = column;
    }

    public CustomColumnView(PivotGridField field)
    {
      pivotField = field;
    }

    public object Tag
    {
      get { return column != null ? column.Tag : pivotField.Tag; }
    }

    public string Caption
    {
      set
      {
        if (column != null) column.Caption = value;
        else pivotField.Caption = value;
      }
    }

    public bool Visible
    {
      set
      {
        if (column != null) column.Visible = value;
        else pivotField.Visible = value;
      }
    }

    /// <summary>Показывает колонку на месте index (поле сводной - в своей области на месте index).</summary>
    public void SetVisible(bool visible, int index)
    {
      if (column != null)
      {
        column.Visible = visible;
        column.VisibleIndex = index;
      }
      else
      {
        pivotField.Visible = visible;
        // For a pivot field the index is the position inside the field's own area, not across the
        // whole pivot grid.
        pivotField.AreaIndex = index;
      }
    }
  }
}
