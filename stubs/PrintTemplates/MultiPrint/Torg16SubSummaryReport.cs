// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): сводный акт о списании товаров (ТОРГ-16) по документам.
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Сводная печатная форма "Акт о списании товаров (ТОРГ-16)" по выбранным документам: склады и период документов.</summary>
  public class Torg16SubSummaryReport : Torg16SubReport
  {
    public Torg16SubSummaryReport(Dictionary<DocumentType, List<Guid>> documentIds, IEnumerable<Store> stores, string period)
      : base("Сводный акт о списании товаров (ТОРГ-16)", documentIds, stores, period)
    {
    }
  }
}
