// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): построение форм с себестоимостью (ОП-12, ТОРГ-16, ОП-21).
namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Строит печатную форму форм с себестоимостью (ОП-12, ТОРГ-16, ОП-21) по выбранным документам.</summary>
  public class DocumentWithCostReportBuilder : ReportBuilder
  {
    public DocumentWithCostReportBuilder(DocumentWithCostSubReport report)
      : base(report)
    {
    }
  }
}
