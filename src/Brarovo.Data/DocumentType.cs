using Brarovo.Common;

namespace Brarovo.Data
{
  /// <summary>Тип документа.</summary>
  public sealed class DocumentType : EnumClass<DocumentType>
  {
    public static readonly DocumentType INCOMING_INVOICE = new DocumentType("INCOMING_INVOICE");
    public static readonly DocumentType OUTGOING_INVOICE = new DocumentType("OUTGOING_INVOICE");
    public static readonly DocumentType INTERNAL_TRANSFER = new DocumentType("INTERNAL_TRANSFER");
    public static readonly DocumentType WRITEOFF_DOCUMENT = new DocumentType("WRITEOFF_DOCUMENT");
    public static readonly DocumentType INCOMING_INVENTORY = new DocumentType("INCOMING_INVENTORY");
    public static readonly DocumentType SALES_DOCUMENT = new DocumentType("SALES_DOCUMENT");
    public static readonly DocumentType RETURNED_INVOICE = new DocumentType("RETURNED_INVOICE");
    public static readonly DocumentType INCOMING_RETURNED_INVOICE = new DocumentType("INCOMING_RETURNED_INVOICE");
    public static readonly DocumentType PRODUCTION_DOCUMENT = new DocumentType("PRODUCTION_DOCUMENT");
    public static readonly DocumentType TRANSFORMATION_DOCUMENT = new DocumentType("TRANSFORMATION_DOCUMENT");
    public static readonly DocumentType DISASSEMBLE_DOCUMENT = new DocumentType("DISASSEMBLE_DOCUMENT");
    public static readonly DocumentType INCOMING_SERVICE = new DocumentType("INCOMING_SERVICE");
    public static readonly DocumentType OUTGOING_SERVICE = new DocumentType("OUTGOING_SERVICE");
    public static readonly DocumentType PAYROLL = new DocumentType("PAYROLL");

    private DocumentType(string value)
      : base(value)
    {
    }

    /// <summary>Название типа на языке интерфейса</summary>
    public override string ToString()
    {
      return Brarovo.Common.Localization.BrarovoServerResourcesExtensions.GetLocalName(this);
    }
  }
}
