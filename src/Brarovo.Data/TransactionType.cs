/*
 * Lists the kinds of store operation, each tied to the document type that posts it, and maps a
 * document type back to its operation kind. ForDocument scans VALUES and returns the first entry
 * whose DocumentType equals the argument. Each document type appears once in the table, so the
 * match is unambiguous.
 */
using Brarovo.Common;

namespace Brarovo.Data
{
  /// <summary>Тип складской операции (проводки).</summary>
  public sealed class TransactionType : EnumClass<TransactionType>
  {
    public static readonly TransactionType INVOICE = new TransactionType("INVOICE", DocumentType.INCOMING_INVOICE);
    public static readonly TransactionType OUTGOING_INVOICE = new TransactionType("OUTGOING_INVOICE", DocumentType.OUTGOING_INVOICE);
    public static readonly TransactionType RETURNED_INVOICE = new TransactionType("RETURNED_INVOICE", DocumentType.RETURNED_INVOICE);
    public static readonly TransactionType INCOMING_RETURNED_INVOICE = new TransactionType("INCOMING_RETURNED_INVOICE", DocumentType.INCOMING_RETURNED_INVOICE);
    public static readonly TransactionType TRANSFER = new TransactionType("TRANSFER", DocumentType.INTERNAL_TRANSFER);
    public static readonly TransactionType WRITEOFF = new TransactionType("WRITEOFF", DocumentType.WRITEOFF_DOCUMENT);
    /// <summary>
    /// The mapping does not always follow the names: session write-offs come from sales documents,
    /// and inventory corrections come from incoming inventory documents.
    /// </summary>
    public static readonly TransactionType SESSION_WRITEOFF = new TransactionType("SESSION_WRITEOFF", DocumentType.SALES_DOCUMENT);
    public static readonly TransactionType INVENTORY_CORRECTION = new TransactionType("INVENTORY_CORRECTION", DocumentType.INCOMING_INVENTORY);
    public static readonly TransactionType PRODUCTION = new TransactionType("PRODUCTION", DocumentType.PRODUCTION_DOCUMENT);
    public static readonly TransactionType TRANSFORMATION = new TransactionType("TRANSFORMATION", DocumentType.TRANSFORMATION_DOCUMENT);
    public static readonly TransactionType DISASSEMBLE = new TransactionType("DISASSEMBLE", DocumentType.DISASSEMBLE_DOCUMENT);
    /// <summary>
    /// This is the only entry with no document type, so ForDocument(null) can match it through
    /// Equals(null, null).
    /// </summary>
    public static readonly TransactionType STORE_COST_CORRECTION = new TransactionType("STORE_COST_CORRECTION", null);

    private TransactionType(string value, DocumentType documentType)
      : base(value)
    {
      DocumentType = documentType;
    }

    /// <summary>Строковый идентификатор</summary>
    public string IdString
    {
      get { return _Value; }
    }

    /// <summary>Тип документа, который проводит операции этого типа</summary>
    public DocumentType DocumentType { get; private set; }

    /// <summary>Тип операции документа этого типа (null, если документ не двигает товар).</summary>
    public static TransactionType ForDocument(DocumentType documentType)
    {
      foreach (var type in VALUES)
      {
        // Static object.Equals handles a null DocumentType on either side without throwing; for
        // example, WriteoffDocument's WRITEOFF_DOCUMENT yields WRITEOFF.
        if (Equals(type.DocumentType, documentType))
        {
          return type;
        }
      }
      return null;
    }
  }
}
