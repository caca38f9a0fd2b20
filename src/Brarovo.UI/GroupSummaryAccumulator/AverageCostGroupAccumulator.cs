using System;

namespace Brarovo.UI.GroupSummaryAccumulator
{
  /// <summary>Итог = Σ sum / Σ amount (доля, 0 при нулевом знаменателе), например себестоимость к выручке.</summary>
  public class AverageCostGroupAccumulator<T> : CommonGroupAccumulator<T>
  {
    public AverageCostGroupAccumulator(Func<T, decimal> amount, Func<T, decimal> sum)
      : base(amount, sum, (amountSum, sumSum) => amountSum == decimal.Zero ? decimal.Zero : sumSum / amountSum)
    {
    }
  }
}
