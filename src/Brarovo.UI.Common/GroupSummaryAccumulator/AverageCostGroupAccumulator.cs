using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;

namespace Brarovo.UI.GroupSummaryAccumulator
{
  /// <summary>Средневзвешенная цена группы строк: сумма стоимостей / сумма количеств (по модулю).</summary>
  public class AverageCostGroupAccumulator<T> : ICustomGroupAccumulator<T>
  {
    private readonly Func<T, decimal> amount;
    private readonly Func<T, decimal> cost;
    private decimal totalAmount;
    private decimal totalCost;

    public AverageCostGroupAccumulator(Func<T, decimal> amount, Func<T, decimal> cost)
    {
      this.amount = amount;
      this.cost = cost;
    }

    public void ProcessCustomSummaryEvent(CustomSummaryEventArgs e, T record)
    {
      switch (e.SummaryProcess)
      {
        case CustomSummaryProcess.Start:
          totalAmount = totalCost = 0;
          break;
        case CustomSummaryProcess.Calculate:
          totalAmount += Math.Abs(amount(record));
          totalCost += Math.Abs(cost(record));
          break;
        case CustomSummaryProcess.Finalize:
          e.TotalValue = Average(totalAmount, totalCost);
          break;
      }
    }

    /// <summary>Средняя цена строк; 0, если общее количество 0.</summary>
    public decimal CalculateAverageCost(IEnumerable<T> records)
    {
      var list = records.ToList();
      return Average(list.Sum(r => Math.Abs(amount(r))), list.Sum(r => Math.Abs(cost(r))));
    }

    private static decimal Average(decimal amountSum, decimal costSum)
    {
      return amountSum == 0 ? 0 : costSum / amountSum;
    }
  }
}
