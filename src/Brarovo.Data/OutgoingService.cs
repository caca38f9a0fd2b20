namespace Brarovo.Data
{
  /// <summary>Акт реализации услуг: услуги, оказанные покупателю.</summary>
  public class OutgoingService : AbstractInvoiceDocument
  {
    public override DocumentType DocumentType
    {
      get { return DocumentType.OUTGOING_SERVICE; }
    }
  }
}
