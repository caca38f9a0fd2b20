namespace Brarovo.Data
{
  /// <summary>Внутреннее перемещение: товар уходит со склада Store на склад StoreTo.</summary>
  public class InternalTransfer : AbstractDocument
  {
    public override DocumentType DocumentType
    {
      get { return DocumentType.INTERNAL_TRANSFER; }
    }

    /// <summary>Склад-получатель</summary>
    public Store StoreTo { get; set; }
  }
}
