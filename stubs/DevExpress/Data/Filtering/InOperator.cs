// Стенд DevExpress (Data.Filtering): написан по вызовам программы.
using System;
using System.Collections;
using System.Linq;

namespace DevExpress.Data.Filtering
{
  /// <summary>Поле равно одному из значений.</summary>
  public class InOperator : CriteriaOperator
  {
    readonly string propertyName;
    readonly object[] values;

    public InOperator(string propertyName, IEnumerable values)
    {
      this.propertyName = propertyName;
      this.values = values.Cast<object>().ToArray();
    }

    internal override bool Fit(Func<string, object> getValue)
    {
      return InList(getValue(propertyName), values);
    }
  }
}
