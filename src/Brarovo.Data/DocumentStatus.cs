/*
 * Document lifecycle statuses as three singletons whose codes go to the enum base; compare them
 * with Equals, as IncomingInvoice does when deriving Processed.
 */
using Brarovo.Common;

namespace Brarovo.Data
{
  /// <summary>Статус документа.</summary>
  public sealed class DocumentStatus : EnumClass<DocumentStatus>
  {
    public static readonly DocumentStatus NEW = new DocumentStatus("NEW");
    public static readonly DocumentStatus PROCESSED = new DocumentStatus("PROCESSED");
    public static readonly DocumentStatus DELETED = new DocumentStatus("DELETED");

    private DocumentStatus(string value)
      : base(value)
    {
    }
  }
}
