// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): ведомость расхода продуктов по документам.
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Печатная форма "Ведомость расхода продуктов" по каждому выбранному документу.</summary>
  public class WriteOffSubReport : DocumentInfoSubReport
  {
    public WriteOffSubReport(IEnumerable<ReportDocumentInfo> documents)
      : this("Ведомость расхода продуктов", documents, null, null)
    {
    }

    protected WriteOffSubReport(string name, IEnumerable<ReportDocumentInfo> documents, IEnumerable<Store> stores, string period)
      : base(name, DocumentType.WRITEOFF_DOCUMENT, documents, stores, period)
    {
    }

    /// <summary>Типы документов, по которым печатается форма: акты списания.</summary>
    public static bool FilterCriteria(DocumentType documentType)
    {
      return Equals(documentType, DocumentType.WRITEOFF_DOCUMENT);
    }
  }
}
