// Стенд DevExpress (Data): написан по вызовам программы.
using System;

namespace DevExpress.Data
{
  public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

  /// <summary>
  /// Шаг расчёта пользовательского итога: Start, затем Calculate по каждой строке, затем Finalize.
  /// </summary>
  public class CustomSummaryEventArgs : EventArgs
  {
    internal CustomSummaryEventArgs(object item, bool isGroupSummary)
    {
      Item = item;
      IsGroupSummary = isGroupSummary;
    }

    public object Item { get; }

    public bool IsGroupSummary { get; }

    public CustomSummaryProcess SummaryProcess { get; internal set; }

    public int RowHandle { get; internal set; }

    public object FieldValue { get; internal set; }

    public object TotalValue { get; set; }

    public bool TotalValueReady { get; set; }
  }
}
