/*
 * Pairs a grid column with a getter and setter for one decimal figure of a SalesRecord, so code
 * holding an instance can read or write that series' value on each record without knowing which
 * field it is.
 */
using System;
using DevExpress.XtraGrid.Columns;
using Brarovo.UI.SalesReports;

namespace Brarovo.UI
{
  internal class SalesSeriesDataType
  {
    public SalesSeriesDataType(GridColumn column , Func<SalesRecord, decimal> getValueFunc,
                               Action<SalesRecord, decimal> setValueFunc)
    {
      Column = column;
      GetValueFunc = getValueFunc;
      SetValueFunc = setValueFunc;
    }

    public GridColumn Column { get; private set; }
    public Func<SalesRecord, decimal> GetValueFunc { get; private set; }
    public Action<SalesRecord, decimal> SetValueFunc { get; private set; }

    /// <summary>
    /// Returns the column caption, so any list that displays the object through ToString shows that
    /// caption.
    /// </summary>
    public override string ToString()
    {
      return Column.Caption;
    }
  }
}
