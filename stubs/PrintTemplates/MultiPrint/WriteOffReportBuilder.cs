// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): построение ведомости расхода продуктов.
namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Строит печатную форму ведомости расхода продуктов по выбранным документам.</summary>
  public class WriteOffReportBuilder : ReportBuilder
  {
    public WriteOffReportBuilder(WriteOffSubReport report)
      : base(report)
    {
    }
  }
}
