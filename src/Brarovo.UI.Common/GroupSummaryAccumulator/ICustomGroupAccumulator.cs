using DevExpress.Data;

namespace Brarovo.UI.GroupSummaryAccumulator
{
  /// <summary>Расчет пользовательского итога колонки (группы или всей таблицы) по строкам типа T.</summary>
  public interface ICustomGroupAccumulator<T>
  {
    /// <summary>Шаг расчета итога: Start - сброс, Calculate - строка record, Finalize - итог в e.TotalValue.</summary>
    void ProcessCustomSummaryEvent(CustomSummaryEventArgs e, T record);
  }
}
