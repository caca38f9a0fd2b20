namespace Brarovo.Data
{
  /// <summary>Возврат от покупателя: товар возвращается на склад.</summary>
  public class IncomingReturnedInvoice : AbstractDocument
  {
    public override DocumentType DocumentType
    {
      get { return DocumentType.INCOMING_RETURNED_INVOICE; }
    }

    /// <summary>Создан автоматически (при закрытии смены); null - не известно</summary>
    public bool? IsAutomatic { get; set; }
  }
}
