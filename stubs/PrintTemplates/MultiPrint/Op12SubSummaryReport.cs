// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): сводная форма ОП-12 по документам.
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Сводная печатная форма "Форма ОП-12" по выбранным документам: склады и период документов.</summary>
  public class Op12SubSummaryReport : Op12SubReport
  {
    public Op12SubSummaryReport(Dictionary<DocumentType, List<Guid>> documentIds, IEnumerable<Store> stores, string period)
      : base("Форма ОП-12 (сводная)", documentIds, stores, period)
    {
    }
  }
}
