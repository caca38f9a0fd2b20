/*
 * Opens a document in the editor for its concrete type. GetAndOpenDocument fetches a document by
 * id and passes it on only when it has the requested type. OpenDocument tests types in a fixed
 * order and stops at the first match. A document that matches none of them is ignored without any
 * message, and only the closed-session branch receives closeTabHandler.
 */
using System;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
	/// <summary>Открытие документа, полученного с сервера, в его редакторе.</summary>
	public partial class StoreCommon
	{
		/// <summary>Получает документ id с сервера и, если он типа T, открывает его через open.</summary>
		private void GetAndOpenDocument<T>(Guid id, Action<T> open) where T : AbstractDocument
		{
			// The as cast turns both a null result and a document of another type into null, so
			// open is skipped without an error.
			var document = GetDocument(id) as T;
			if (document != null)
			{
				open(document);
			}
		}

		/// <summary>Открывает документ в редакторе его типа; closeTabHandler - для приема закрытой смены.</summary>
		public void OpenDocument(AbstractDocument document, CloseTabHandler closeTabHandler)
		{
			// The order of the tests matters: every subtype of AbstractInvoiceDocument is caught
			// here first, so the later branches only see documents outside that hierarchy.
			if (document is AbstractInvoiceDocument)
			{
				OpenInvoice((AbstractInvoiceDocument)document);
			}
			else if (document is IncomingInventory)
			{
				OpenInventory((IncomingInventory)document);
			}
			else if (document is WriteoffDocument)
			{
				OpenWriteOff((WriteoffDocument)document);
			}
			else if (document is InternalTransfer)
			{
				OpenInternalTransfer((InternalTransfer)document);
			}
			else if (document is ProductionDocument)
			{
				OpenProduction((ProductionDocument)document);
			}
			else if (document is TransformationDocument)
			{
				OpenTransformation((TransformationDocument)document);
			}
			else if (document is DisassembleDocument)
			{
				OpenDisassembleDocument((DisassembleDocument)document);
			}
			else if (document is SalesDocument)
			{
				OpenSalesDocument((SalesDocument)document);
			}
			else if (document is ReturnedInvoice)
			{
				OpenReturnedInvoice((ReturnedInvoice)document);
			}
			else if (document is IncomingReturnedInvoice)
			{
				OpenIncomingReturnedInvoice((IncomingReturnedInvoice)document);
			}
			else if (document is EdiOrderDocument)
			{
				OpenExternalOrder((EdiOrderDocument)document);
			}
			else if (document is ClosedSessionDocument)
			{
				OpenAcceptSession((ClosedSessionDocument)document, closeTabHandler);
			}
		}
	}
}
