// Стенд DevExpress (Data.Filtering): написан по вызовам программы.
using System;
using System.Collections.Generic;

namespace DevExpress.Data.Filtering
{
  /// <summary>Поле входит в список значений (из строки фильтра).</summary>
  internal class ListCriteria : CriteriaOperator
  {
    readonly string field;
    readonly List<object> values;

    internal ListCriteria(string field, List<object> values)
    {
      this.field = field;
      this.values = values;
    }

    internal override bool Fit(Func<string, object> getValue)
    {
      return InList(getValue(field), values);
    }
  }
}
