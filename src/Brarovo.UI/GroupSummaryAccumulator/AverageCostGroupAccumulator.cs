using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.UI.GroupSummaryAccumulator
{
  /// <summary>Средневзвешенная цена: сумма стоимостей / сумма количеств (0 при нулевом количестве).</summary>
  public class AverageCostGroupAccumulator<T> : CommonGroupAccumulator<T>
  {
    private readonly Func<T, decimal> amount;
    private readonly Func<T, decimal> sum;

    public AverageCostGroupAccumulator(Func<T, decimal> amount, Func<T, decimal> sum)
      : base(amount, sum, Average)
    {
      this.amount = amount;
      this.sum = sum;
    }

    /// <summary>Средняя цена строк records по модулю количеств и стоимостей (приход и расход вместе).</summary>
    public decimal CalculateAverageCost(IEnumerable<T> records)
    {
      var list = records.ToList();
      return Average(list.Sum(record => Math.Abs(amount(record))), list.Sum(record => Math.Abs(sum(record))));
    }

    private static decimal Average(decimal amountSum, decimal sumSum)
    {
      return amountSum == decimal.Zero ? decimal.Zero : sumSum / amountSum;
    }
  }
}
