// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): сводная форма ОП-21 по документам.
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Сводная печатная форма "Форма ОП-21" по выбранным документам: склады и период документов.</summary>
  public class Op21SubSummaryReport : Op21SubReport
  {
    public Op21SubSummaryReport(Dictionary<DocumentType, List<Guid>> documentIds, IEnumerable<Store> stores, string period)
      : base("Форма ОП-21 (сводная)", documentIds, stores, period)
    {
    }
  }
}
