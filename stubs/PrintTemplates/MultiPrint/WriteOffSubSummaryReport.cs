// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): сводная ведомость расхода продуктов по документам.
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Сводная печатная форма "Ведомость расхода продуктов" по выбранным документам: склады и период документов.</summary>
  public class WriteOffSubSummaryReport : WriteOffSubReport
  {
    public WriteOffSubSummaryReport(IEnumerable<ReportDocumentInfo> documents, IEnumerable<Store> stores, string period)
      : base("Ведомость расхода продуктов (сводная)", documents, stores, period)
    {
    }
  }
}
