// Стенд DevExpress (Data.Filtering): написан по вызовам программы.
using System;
using System.Collections.Generic;

namespace DevExpress.Data.Filtering
{
  /// <summary>And / Or / Not над условиями.</summary>
  internal class GroupCriteria : CriteriaOperator
  {
    readonly string kind;
    readonly List<CriteriaOperator> operands;

    internal GroupCriteria(string kind, List<CriteriaOperator> operands)
    {
      this.kind = kind;
      this.operands = operands;
    }

    internal override bool Fit(Func<string, object> getValue)
    {
      switch (kind)
      {
        case "not":
          return !operands[0].Fit(getValue);
        case "or":
          return operands.Exists(o => o.Fit(getValue));
        default:
          return operands.TrueForAll(o => o.Fit(getValue));
      }
    }
  }
}
