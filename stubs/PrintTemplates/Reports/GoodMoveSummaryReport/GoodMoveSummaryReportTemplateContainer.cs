// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): сводная форма движения товара.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Reports.GoodMoveSummaryReport
{
  /// <summary>Печатная форма "Движение товара (сводный отчет)".</summary>
  public class GoodMoveSummaryReportTemplateContainer : PrintTemplateContainer<GoodMoveSummaryReportTemplateProperties, GoodMoveSummaryReportTemplateItem>
  {
    public GoodMoveSummaryReportTemplateContainer(GoodMoveSummaryReportTemplateProperties properties, List<GoodMoveSummaryReportTemplateItem> items)
      : base("Движение товара (сводный отчет)", properties, items)
    {
    }
  }
}
