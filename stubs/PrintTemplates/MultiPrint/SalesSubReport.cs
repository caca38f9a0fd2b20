// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): отчет о продажах по документам.
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Печатная форма "Отчет о продажах по документам" по каждому выбранному документу.</summary>
  public class SalesSubReport : DocumentInfoSubReport
  {
    public SalesSubReport(IEnumerable<ReportDocumentInfo> documents)
      : this("Отчет о продажах по документам", documents, null, null)
    {
    }

    protected SalesSubReport(string name, IEnumerable<ReportDocumentInfo> documents, IEnumerable<Store> stores, string period)
      : base(name, DocumentType.SALES_DOCUMENT, documents, stores, period)
    {
    }

    /// <summary>Типы документов, по которым печатается форма: акты реализации.</summary>
    public static bool FilterCriteria(DocumentType documentType)
    {
      return Equals(documentType, DocumentType.SALES_DOCUMENT);
    }
  }
}
