namespace Brarovo.Data
{
  /// <summary>Возвратная накладная: товар возвращается со склада поставщику.</summary>
  public class ReturnedInvoice : AbstractDocument
  {
    public override DocumentType DocumentType
    {
      get { return DocumentType.RETURNED_INVOICE; }
    }
  }
}
