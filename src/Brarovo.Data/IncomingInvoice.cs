namespace Brarovo.Data
{
  /// <summary>Приходная накладная: товар поступает на склад от поставщика.</summary>
  public class IncomingInvoice : AbstractInvoiceDocument
  {
    public override DocumentType DocumentType
    {
      get { return DocumentType.INCOMING_INVOICE; }
    }
  }
}
