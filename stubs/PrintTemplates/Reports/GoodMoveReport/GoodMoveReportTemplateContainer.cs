// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): форма движения товара.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Reports.GoodMoveReport
{
  /// <summary>Печатная форма "Движение товара".</summary>
  public class GoodMoveReportTemplateContainer : PrintTemplateContainer<GoodMoveReportTemplateProperties, GoodMoveReportTemplateItem>
  {
    public GoodMoveReportTemplateContainer(GoodMoveReportTemplateProperties properties, List<GoodMoveReportTemplateItem> items)
      : base("Движение товара", properties, items)
    {
    }
  }
}
