using System;

namespace Brarovo.UI.GroupSummaryAccumulator
{
  /// <summary>Итог = Σ value / total() * 100: доля строк итога в общей сумме, %.</summary>
  public class NormBySumGroupAccumulator<T> : CommonGroupAccumulator<T>
  {
    public NormBySumGroupAccumulator(Func<decimal> total, Func<T, decimal> value)
      : base(value, record => decimal.Zero, (sum, unused) =>
      {
        var norm = total();
        return norm == decimal.Zero ? decimal.Zero : sum / norm * 100;
      })
    {
    }
  }
}
