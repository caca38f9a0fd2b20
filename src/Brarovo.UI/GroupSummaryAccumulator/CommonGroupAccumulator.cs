/*
 * Computes a custom grid summary from two running per-row decimal sums, combined by a result
 * function at each step the grid reports. One instance keeps the sums and the event object it last
 * saw, so it can serve successive summaries because each new event object or Start step resets the
 * sums.
 */
using System;
using DevExpress.Data;

namespace Brarovo.UI.GroupSummaryAccumulator
{
  /// <summary>Итог = result(Σ first, Σ second) по строкам итога.</summary>
  public class CommonGroupAccumulator<T> : ICustomGroupAccumulator<T>
  {
    private readonly Func<T, decimal> first;
    private readonly Func<T, decimal> second;
    private readonly Func<decimal, decimal, decimal> result;
    /// <summary>
    /// Event object of the summary being accumulated; receiving a different object means a new
    /// summary has begun.
    /// </summary>
    private CustomSummaryEventArgs current;
    private decimal firstSum;
    private decimal secondSum;

    public CommonGroupAccumulator(Func<T, decimal> first, Func<T, decimal> second, Func<decimal, decimal, decimal> result)
    {
      this.first = first;
      this.second = second;
      this.result = result;
    }

    public void ProcessCustomSummaryEvent(CustomSummaryEventArgs e, T record)
    {
      // Начало нового итога видно по новому объекту события: Start приходит без строки.
      if (!ReferenceEquals(current, e) || e.SummaryProcess == CustomSummaryProcess.Start)
      {
        current = e;
        firstSum = secondSum = decimal.Zero;
      }
      if (e.SummaryProcess == CustomSummaryProcess.Calculate)
      {
        firstSum += first(record);
        secondSum += second(record);
      }
      // TotalValue is rewritten on every step: after Start it is result(0, 0), and after the last
      // Calculate it is the final value. For example, rows with first 2 and 3 and second 10 and 15
      // give result(5, 25).
      e.TotalValue = result(firstSum, secondSum);
    }
  }
}
