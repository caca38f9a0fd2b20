namespace Brarovo.Data
{
  /// <summary>Возврат от покупателя: товар возвращается на склад.</summary>
  public class IncomingReturnedInvoice : AbstractDocument
  {
    public override DocumentType DocumentType
    {
      get { return DocumentType.INCOMING_RETURNED_INVOICE; }
    }
  }
}
