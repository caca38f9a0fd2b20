namespace Brarovo.Data
{
  /// <summary>Акт приема услуг: услуги, полученные от поставщика.</summary>
  public class IncomingService : AbstractInvoiceDocument
  {
    public override DocumentType DocumentType
    {
      get { return DocumentType.INCOMING_SERVICE; }
    }
  }
}
