// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): сводный отчет о продажах по документам.
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Сводная печатная форма "Отчет о продажах по документам" по выбранным документам: склады и период документов.</summary>
  public class SalesSubSummaryReport : SalesSubReport
  {
    public SalesSubSummaryReport(IEnumerable<ReportDocumentInfo> documents, IEnumerable<Store> stores, string period)
      : base("Отчет о продажах по документам (сводный)", documents, stores, period)
    {
    }
  }
}
