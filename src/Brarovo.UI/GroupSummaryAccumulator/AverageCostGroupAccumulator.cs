using System;
using DevExpress.Data;

namespace Brarovo.UI.GroupSummaryAccumulator
{
  /// <summary>Средневзвешенная себестоимость группы: сумма сумм / сумма количеств (0, если количество 0).</summary>
  public class AverageCostGroupAccumulator<T> : ICustomGroupAccumulator<T>
  {
    private readonly Func<T, decimal> amount;
    private readonly Func<T, decimal> sum;
    private CustomSummaryEventArgs current;
    private decimal totalAmount;
    private decimal totalSum;

    public AverageCostGroupAccumulator(Func<T, decimal> amount, Func<T, decimal> sum)
    {
      this.amount = amount;
      this.sum = sum;
    }

    public void ProcessCustomSummaryEvent(CustomSummaryEventArgs e, T record)
    {
      // новый расчет (события Start может не быть: приходят только строки данных)
      if (e.SummaryProcess == CustomSummaryProcess.Start || !ReferenceEquals(e, current))
      {
        current = e;
        totalAmount = totalSum = 0;
      }
      if (e.SummaryProcess == CustomSummaryProcess.Calculate)
      {
        totalAmount += amount(record);
        totalSum += sum(record);
      }
      e.TotalValue = totalAmount == 0 ? 0 : totalSum / totalAmount;
    }
  }
}
