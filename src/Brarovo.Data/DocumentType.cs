using Brarovo.Common;

namespace Brarovo.Data
{
  /// <summary>Тип документа.</summary>
  public sealed class DocumentType : EnumClass<DocumentType>
  {
    public static readonly DocumentType INCOMING_INVOICE = new DocumentType("INCOMING_INVOICE");
    public static readonly DocumentType OUTGOING_INVOICE = new DocumentType("OUTGOING_INVOICE");
    public static readonly DocumentType WRITEOFF_DOCUMENT = new DocumentType("WRITEOFF_DOCUMENT");

    private DocumentType(string value)
      : base(value)
    {
    }
  }
}
