using System;

namespace Brarovo.Data
{
  /// <summary>Приходная накладная: товар поступает на склад от поставщика.</summary>
  public class IncomingInvoice : AbstractInvoiceDocument
  {
    public IncomingInvoice()
    {
    }

    public IncomingInvoice(Guid id, DateTime date, DocumentStatus status, string documentNumber, User supplier, Store defaultStore)
    {
      Id = id;
      DateIncoming = date;
      Status = status;
      Processed = DocumentStatus.PROCESSED.Equals(status);
      DocumentNumber = documentNumber;
      Counteragent = supplier;
      Store = defaultStore;
    }

    public override DocumentType DocumentType
    {
      get { return DocumentType.INCOMING_INVOICE; }
    }

    /// <summary>Входящий номер (номер документа поставщика)</summary>
    public string IncomingDocumentNumber { get; set; }

    /// <summary>Статус</summary>
    public DocumentStatus Status { get; set; }

    /// <summary>Склад по умолчанию для строк (склад документа)</summary>
    public Store DefaultStore
    {
      get { return Store; }
      set { Store = value; }
    }
  }
}
