// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): акт о списании товаров (ТОРГ-16) по документам.
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Печатная форма "Акт о списании товаров (ТОРГ-16)" по каждому выбранному документу.</summary>
  public class Torg16SubReport : DocumentWithCostSubReport
  {
    public Torg16SubReport(Dictionary<DocumentType, List<Guid>> documentIds)
      : this("Акт о списании товаров (ТОРГ-16)", documentIds, null, null)
    {
    }

    protected Torg16SubReport(string name, Dictionary<DocumentType, List<Guid>> documentIds, IEnumerable<Store> stores, string period)
      : base(name, documentIds, stores, period)
    {
    }

    /// <summary>Типы документов, по которым печатается форма: акты списания.</summary>
    public static bool FilterCriteria(DocumentType documentType)
    {
      return Equals(documentType, DocumentType.WRITEOFF_DOCUMENT);
    }
  }
}
