// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): форма ОП-21 по документам.
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Печатная форма "Форма ОП-21" по каждому выбранному документу.</summary>
  public class Op21SubReport : DocumentWithCostSubReport
  {
    public Op21SubReport(Dictionary<DocumentType, List<Guid>> documentIds)
      : this("Форма ОП-21", documentIds, null, null)
    {
    }

    protected Op21SubReport(string name, Dictionary<DocumentType, List<Guid>> documentIds, IEnumerable<Store> stores, string period)
      : base(name, documentIds, stores, period)
    {
    }

    /// <summary>Типы документов, по которым печатается форма: акты реализации и расходные накладные.</summary>
    public static bool FilterCriteria(DocumentType documentType)
    {
      return Equals(documentType, DocumentType.SALES_DOCUMENT) || Equals(documentType, DocumentType.OUTGOING_INVOICE);
    }
  }
}
