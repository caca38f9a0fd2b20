// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): построение отчета о продажах по документам.
namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Строит печатную форму отчета о продажах по документам по выбранным документам.</summary>
  public class SalesReportBuilder : ReportBuilder
  {
    public SalesReportBuilder(SalesSubReport report)
      : base(report)
    {
    }
  }
}
