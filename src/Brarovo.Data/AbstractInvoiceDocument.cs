namespace Brarovo.Data
{
  /// <summary>Накладная или акт услуг с контрагентом.</summary>
  public abstract class AbstractInvoiceDocument : AbstractDocument
  {
  }
}
