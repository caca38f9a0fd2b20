namespace Brarovo.Data
{
  /// <summary>Акт списания: товар списывается со склада.</summary>
  public class WriteoffDocument : AbstractDocument
  {
    public override DocumentType DocumentType
    {
      get { return DocumentType.WRITEOFF_DOCUMENT; }
    }
  }
}
