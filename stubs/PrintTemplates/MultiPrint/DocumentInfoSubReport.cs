// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): форма по документам с номерами и датами.
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Печатная форма (отчет о продажах, ведомость расхода продуктов) по документам с номерами, датами и складами.</summary>
  public abstract class DocumentInfoSubReport : DocumentSubReport
  {
    protected DocumentInfoSubReport(string name, DocumentType documentType, IEnumerable<ReportDocumentInfo> documents, IEnumerable<Store> stores, string period)
      : base(name, stores, period)
    {
      DocumentType = documentType;
      Documents = documents != null ? documents.ToList() : new List<ReportDocumentInfo>();
    }

    /// <summary>Тип документов формы</summary>
    public DocumentType DocumentType { get; private set; }

    /// <summary>Выбранные документы</summary>
    public List<ReportDocumentInfo> Documents { get; private set; }

    internal override IEnumerable<MultiPrintTemplateItem> GetDocuments()
    {
      return Documents.Select(document => new MultiPrintTemplateItem(
        DocumentType.ToString(),
        document.DocumentNumber,
        document.DocumentDateTime,
        document.Stores != null ? string.Join(", ", document.Stores.Select(store => store.NameLocal).ToArray()) : string.Empty,
        document.Id));
    }
  }
}
