using DevExpress.Data;

namespace Brarovo.UI.GroupSummaryAccumulator
{
  /// <summary>Накопитель пользовательского итога (по группе или по всей таблице) по строкам типа T.</summary>
  public interface ICustomGroupAccumulator<in T>
  {
    /// <summary>Учитывает строку record в итоге e и записывает текущий итог в e.TotalValue.</summary>
    void ProcessCustomSummaryEvent(CustomSummaryEventArgs e, T record);
  }
}
