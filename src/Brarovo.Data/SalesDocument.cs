namespace Brarovo.Data
{
  /// <summary>Акт реализации: проданный товар списывается со склада.</summary>
  public class SalesDocument : AbstractDocument
  {
    public override DocumentType DocumentType
    {
      get { return DocumentType.SALES_DOCUMENT; }
    }

    /// <summary>Официант, продавший товар</summary>
    public User Waiter { get; set; }
  }
}
