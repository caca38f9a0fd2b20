// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): форма ОП-12 по документам.
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Печатная форма "Форма ОП-12" по каждому выбранному документу.</summary>
  public class Op12SubReport : DocumentWithCostSubReport
  {
    public Op12SubReport(Dictionary<DocumentType, List<Guid>> documentIds)
      : this("Форма ОП-12", documentIds, null, null)
    {
    }

    protected Op12SubReport(string name, Dictionary<DocumentType, List<Guid>> documentIds, IEnumerable<Store> stores, string period)
      : base(name, documentIds, stores, period)
    {
    }

    /// <summary>Типы документов, по которым печатается форма: акты реализации.</summary>
    public static bool FilterCriteria(DocumentType documentType)
    {
      return Equals(documentType, DocumentType.SALES_DOCUMENT);
    }
  }
}
