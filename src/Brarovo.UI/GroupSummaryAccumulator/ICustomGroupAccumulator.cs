using DevExpress.Data;

namespace Brarovo.UI.GroupSummaryAccumulator
{
  /// <summary>Считает итог группы (Custom-сумму) по строкам группы.</summary>
  public interface ICustomGroupAccumulator<in T>
  {
    void ProcessCustomSummaryEvent(CustomSummaryEventArgs e, T record);
  }
}
