namespace Brarovo.Data
{
  /// <summary>Расходная накладная: товар уходит со склада покупателю.</summary>
  public class OutgoingInvoice : AbstractInvoiceDocument
  {
    public override DocumentType DocumentType
    {
      get { return DocumentType.OUTGOING_INVOICE; }
    }
  }
}
