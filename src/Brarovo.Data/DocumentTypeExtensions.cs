using System.Linq;

namespace Brarovo.Data
{
  /// <summary>Права на документы по их типу.</summary>
  public static class DocumentTypeExtensions
  {
    /// <summary>
    /// Права на документы типа type: view - на просмотр, use и folder - дополнительные (у складских документов их нет).
    /// false - у документов этого типа нет своего права.
    /// </summary>
    public static bool TryGetPermissions(this DocumentType type, out Permission view, out Permission use, out Permission folder)
    {
      use = null;
      folder = null;
      if (type.Equals(DocumentType.INCOMING_INVENTORY))
      {
        view = Permission.CAN_VIEW_INVENTORIES;
      }
      else if (type.Equals(DocumentType.PAYROLL))
      {
        view = Permission.CAN_VIEW_PAYROLLS;
      }
      else if (new[] { DocumentType.INCOMING_INVOICE, DocumentType.OUTGOING_INVOICE, DocumentType.RETURNED_INVOICE, DocumentType.INCOMING_RETURNED_INVOICE,
                       DocumentType.INCOMING_SERVICE, DocumentType.OUTGOING_SERVICE }.Contains(type))
      {
        view = Permission.CAN_VIEW_INVOICES;
      }
      else
      {
        view = null;
      }
      return view != null;
    }
  }
}
