// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Аргументы события о поле.
  /// </summary>
  public class PivotFieldEventArgs : EventArgs
  {
    public PivotFieldEventArgs(PivotGridField field)
    {
      Field = field;
    }

    public PivotGridField Field { get; private set; }
  }

  public delegate void PivotFieldEventHandler(object sender, PivotFieldEventArgs e);

  /// <summary>
  /// Аргументы показа значения поля (в заголовках строк и столбцов и в окне фильтра).
  /// </summary>
  public class PivotFieldDisplayTextEventArgs : PivotFieldEventArgs
  {
    public PivotFieldDisplayTextEventArgs(PivotGridField field, string displayText)
      : base(field)
    {
      DisplayText = displayText;
    }

    public string DisplayText { get; set; }
  }

  public delegate void PivotFieldDisplayTextEventHandler(object sender, PivotFieldDisplayTextEventArgs e);

  /// <summary>
  /// Аргументы заполнения окна фильтра поля: его пункты можно скрыть.
  /// </summary>
  public class PivotCustomFilterPopupItemsEventArgs : PivotFieldEventArgs
  {
    public PivotCustomFilterPopupItemsEventArgs(PivotGridField field, IList<PivotGridFilterItem> items)
      : base(field)
    {
      Items = items;
    }

    public IList<PivotGridFilterItem> Items { get; private set; }
  }

  public delegate void PivotCustomFilterPopupItemsEventHandler(object sender, PivotCustomFilterPopupItemsEventArgs e);
}
