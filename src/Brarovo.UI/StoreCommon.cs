/*
 * Opens store documents, reports and dialogs as pages of the application's tab manager, and works
 * out which editor or report control each request needs. Most document kinds have two entry
 * points: one takes a loaded document, and one takes a Guid, fetches the document through
 * GetAndOpenDocument and passes it on. Documents are fetched from the document service through
 * GetDocumentCore, which returns null when the call fails. Saved documents use their Id string as
 * the tab id, while new ones get an empty id or a fresh generated one. OpenDocument(DocumentType,
 * Guid) checks the view permission first and then routes to the matching Guid overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.InventoryManager;
using Brarovo.UI.Invoices;
using Brarovo.UI.NomenclatureManagement;
using Brarovo.UI.Production;
using Brarovo.UI.PreparedRegisters;
using Brarovo.UI.Punches;
using Brarovo.UI.Sales;
using Brarovo.UI.Services;
using Brarovo.Framework.Data;

namespace Brarovo.UI
{
	public partial class StoreCommon : IDocStoreCommon, IStoreCommon, IIncomingDocumentSetProduct
	{
		/// <summary>
		/// A null product is ignored silently. Otherwise a sales report tab opens and the product
		/// is selected in it.
		/// </summary>
		public void OpenSalesReportForProduct(Product product)
		{
			if(product == null)
			{
				return;
			}
			GoToSalesReport(product);
		}
		/// <summary>
		/// A null product returns without opening anything. With no store filter given, the
		/// goods-move tab gets only the product, and its dates and filter stay null.
		/// </summary>
		public void OpenGoodsMoveReportForProduct(Product product)
		{
			if (product == null)
			{
				return;
			}
			GoToGoodsMoveReportForProduct(product);
		}

		/// <summary>
		/// A null storesFilter falls back to the unfiltered overload instead of passing the null
		/// through as a filter.
		/// </summary>
		public void OpenGoodsMoveReportForProduct(Product product, IEnumerable<Store> storesFilter)
		{
			if (product == null)
			{
				return;
			}

			if (storesFilter != null)
			{
				GoToGoodsMoveReportForProduct(product, storesFilter);
				return;
			}

			GoToGoodsMoveReportForProduct(product);
		}

		/// <summary>
		/// Checks the arguments before any tab opens. Equal dates are accepted. A from date one day
		/// after the to date throws ArgumentException, and null stores throws
		/// ArgumentNullException.
		/// </summary>
		public void OpenGoodsMoveReportForDatePeriodAndStores(DateTime from, DateTime to, IList<Store> stores)
		{
			if(from > to)
			{
				throw new ArgumentException("'to' date can not be earlier than 'from' date");
			}
			if(stores == null)
			{
				throw new ArgumentNullException("stores");
			}
			GoToGoodsMoveReportForDatePeriodAndStores(from, to, stores);
		}
		
		public void OpenInvoicesForProduct(Product product, DateTime from, DateTime to)
		{
			if (product == null)
			{
				return;
			}
			// The tab is added or selected first, so its control exists before the lookup by
			// IncomingInvoiceTab.Id. The control found is cast to IncomingInvoiceGrid. If the
			// lookup returns null, the tab stays open without the product and date filter.
			TabManager.INSTANCE.AddOrSelectPage(new IncomingInvoiceTab(Properties.Resources.StoreCommonInvoices));

			UserControl control = TabManager.INSTANCE.GetControlById(IncomingInvoiceTab.Id);
			if (control != null)
			{
				((IncomingInvoiceGrid)control).ShowForProductAndDate(product, from, to);
			}
		}

		public void OpenDetailMoveReport(Product product, Store store, DateTime dateFrom, DateTime dateTo)
		{
			// A single store is wrapped in a one-element array. A null store becomes a null
			// collection, so no store restriction reaches the multi-store overload.
			OpenDetailMoveReport(product, store != null ? new[] { store } : null, dateFrom, dateTo);
		}

		public void OpenDetailMoveReport(Product product, IEnumerable<Store> stores, DateTime dateFrom, DateTime dateTo)
		{
			if (product == null)
			{
				return;
			}
			// The report is loaded before the tab exists. When ShowProductMove returns false, the
			// page is dropped and no tab appears. Each call uses a fresh GuidGenerator id, so
			// repeated calls open separate tabs.
			var page = new GoodMoveReport { Dock = DockStyle.Fill };
			if (page.ShowProductMove(product, stores, dateFrom, dateTo))
			{
				TabManager.INSTANCE.AddOrSelectPage(
					page,
					Properties.Resources.GoodsMoveReport,
					GuidGenerator.Next().ToString());
			}
		}

		public void OpenNewInvoice()
        {
            // SetData(null) gives the form an empty document. The generated tab id means each new
            // invoice opens in its own tab. The last argument, 205, fills the slot that
            // OpenInvoice names helpIndex.
            var page = new IncomingInvoiceForm();
            page.SetData(null);
            page.Dock = DockStyle.Fill;

            string uniqueTabId = GuidGenerator.Next().ToString();
			TabManager.INSTANCE.AddOrSelectPage(
				page,
				Properties.Resources.StoreCommonNewInvoice,
				uniqueTabId,
				ControlExtensions.CheckForClose,
				null,
				205);
		}
        
        /// <summary>
        /// Picks the editor by the invoice's runtime type. The two service types are checked before
        /// the invoice types. Only the invoice branch passes a helpIndex: 211 for incoming and 212
        /// for outgoing invoices.
        /// </summary>
        public void OpenInvoice(AbstractInvoiceDocument invoice)
		{
			if (invoice is IncomingService)
			{
				var page = new IncomingServiceForm();
				page.SetData(invoice);
				page.Dock = DockStyle.Fill;
				var uniqueTabId = invoice.Id.ToString();
				TabManager.INSTANCE.AddOrSelectPage(page, invoice.DocumentFullCaption, uniqueTabId,
					ControlExtensions.CheckForClose);
			}
			else if (invoice is OutgoingService)
			{
				var page = new OutgoingServiceForm();
				page.SetData(invoice);
				page.Dock = DockStyle.Fill;
				var uniqueTabId = invoice.Id.ToString();
				TabManager.INSTANCE.AddOrSelectPage(page, invoice.DocumentFullCaption, uniqueTabId,
					ControlExtensions.CheckForClose);
			}
			else
			{
				InvoiceFormControl page = null;
				int? helpIndex = null;
				if (invoice is IncomingInvoice)
				{
					// The constructor flag is true only for an EdiIncomingInvoice whose EdiOrder
					// is set. A plain IncomingInvoice, or an EDI one with no order, passes false.
					page = new IncomingInvoiceForm(invoice is EdiIncomingInvoice && (invoice as EdiIncomingInvoice).EdiOrder != null);
					helpIndex = 211;
				}
				else if (invoice is OutgoingInvoice)
				{
					page = new OutgoingInvoiceForm();
					helpIndex = 212;
				}

				page.SetData(invoice);
				page.Dock = DockStyle.Fill;
				// The tab id is the document Id string, the same scheme the single-type overloads
				// use, so one document gets the same id whichever route opens it.
				var uniqueTabId = invoice.Id.ToString();
				TabManager.INSTANCE.AddOrSelectPage(page, invoice.DocumentFullCaption, uniqueTabId,
					ControlExtensions.CheckForClose,
					null,
					helpIndex);
			}
		}
		
		/// <summary>
		/// If the view permission is refused, nothing opens. Types not listed in the chain also do
		/// nothing. Incoming and outgoing invoices and services all reach OpenInvoice, which
		/// chooses the form from the fetched object's runtime type.
		/// </summary>
		public void OpenDocument(DocumentType documentType, Guid docId)
		{
			if (!CheckViewPermission(documentType))
			{
				return;
			}
			if (documentType.Equals(DocumentType.INCOMING_INVENTORY))
			{
				OpenInventory(docId);
			}
			else if (documentType.Equals(DocumentType.INCOMING_INVOICE))
			{
				OpenIncomingInvoice(docId);
			}
			else if (documentType.Equals(DocumentType.INCOMING_SERVICE))
			{
				OpenIncomingService(docId);
			}
			else if (documentType.Equals(DocumentType.OUTGOING_SERVICE))
			{
				OpenOutgoingService(docId);
			}
			else if (documentType.Equals(DocumentType.INTERNAL_TRANSFER))
			{
				OpenInternalTransfer(docId);
			}
			else if (documentType.Equals(DocumentType.OUTGOING_INVOICE))
			{
				OpenOutgoingInvoice(docId);
			}
			else if (documentType.Equals(DocumentType.WRITEOFF_DOCUMENT))
			{
				OpenWriteOff(docId);
			}
			else if (documentType.Equals(DocumentType.PRODUCTION_DOCUMENT))
			{
				OpenProduction(docId);
			}
			else if (documentType.Equals(DocumentType.TRANSFORMATION_DOCUMENT))
			{
				OpenTransformation(docId);
            }
            else if (documentType.Equals(DocumentType.SALES_DOCUMENT))
            {
                OpenSalesDocument(docId);
            }
            else if (documentType.Equals(DocumentType.RETURNED_INVOICE))
			{
				OpenReturnedInvoice(docId);
			}
			else if (documentType.Equals(DocumentType.INCOMING_RETURNED_INVOICE))
			{
				OpenIncomingReturnedInvoice(docId);
			}
			else if (documentType.Equals(DocumentType.DISASSEMBLE_DOCUMENT))
			{
				OpenDisassembleDocument(docId);
			}
		    else if (documentType.Equals(DocumentType.PAYROLL))
		    {
		        PayrollDocEditor.OpenPayrollDocument(docId);
		    }
		}

		public void OpenStoreBalanceManager(DateTime reportDate, IReadOnlyCollection<Product> products, IEnumerable<Store> stores)
		{
			// ReportDate is set on the tab before it is added. The filters are applied only
			// afterwards, through the control looked up by the tab's PageId, because that control
			// exists only once the page is in the tab manager.
			var tabPage = new StoreBalanceManagerTab(Properties.Resources.StoreCommonBalanceManagerTopIngredientsTab)
			{
				ReportDate = reportDate
			};
			TabManager.INSTANCE.AddOrSelectPage(tabPage);
			var storeBalanceManager = (StoreBalanceManager) TabManager.INSTANCE.GetControlById(tabPage.PageId);
			storeBalanceManager.ShowStoreBalanceWithFilters(reportDate, products, stores);
		}

		/// <summary>
		/// Returns the fetched document even when it is null, so the caller can tell whether
		/// anything was opened.
		/// </summary>
		public AbstractDocument OpenDocument(Guid documentId, CloseTabHandler closeTabHandler=null)
		{
			var doc = GetDocument(documentId);
			if (doc != null)
			{
				OpenDocument(doc, closeTabHandler);
			}
			return doc;
		}

		public void OpenDisassembleDocument(DisassembleDocument document)
		{
			// A null document is allowed. It opens a new disassemble document under the
			// new-document caption with an empty tab id.
			var control = new DisassembleDocumentForm { Dock = DockStyle.Fill };
			control.SetData(document);
			TabManager.INSTANCE.AddOrSelectPage(control, document != null ? document.DocumentFullCaption : Properties.Resources.NewDisasembledDocument,
				document != null ? document.Id.ToString() : "", ControlExtensions.CheckForClose);
		}

		public void OpenDisassembleDocument(Guid documentId)
		{
			GetAndOpenDocument<DisassembleDocument>(documentId, OpenDisassembleDocument);
		}

		public void OpenInternalTransfer(InternalTransfer transfer)
		{
			var control = new InternalTransferForm { Dock = DockStyle.Fill };
			control.SetData(transfer);

			// A null transfer opens a new internal transfer with an empty tab id. The last
			// argument is 208.
			TabManager.INSTANCE.AddOrSelectPage(control, transfer != null ? transfer.DocumentFullCaption : Properties.Resources.StoreCommonNewInternalTransfer,
				transfer != null ? transfer.Id.ToString() : "", ControlExtensions.CheckForClose,
				null,
				208);
		}

		public void OpenSalesDocument(Guid id)
		{
			GetAndOpenDocument<SalesDocument>(id, OpenSalesDocument);
		}

		public void OpenSalesDocument(SalesDocument salesDocument)
		{
			// salesDocument is dereferenced for the caption and id with no null check, so a
			// non-null document is required.
			var control = new SalesDocumentControl { Dock = DockStyle.Fill };
			control.SetData(salesDocument);
			TabManager.INSTANCE.AddOrSelectPage(control, salesDocument.DocumentFullCaption,
				salesDocument.Id.ToString(), ControlExtensions.CheckForClose,
				null,
				215);
		}

		public void OpenInventory(IncomingInventory inventory)
		{
			var control = new InventoryForm { Dock = DockStyle.Fill };
			control.SetData(inventory);
		    // inventory is dereferenced with no null check, so this overload cannot open a new
		    // inventory.
		    var uniqueTabId = inventory.Id.ToString();
            TabManager.INSTANCE.AddOrSelectPage(control, inventory.DocumentFullCaption, uniqueTabId,
				ControlExtensions.CheckForClose,
				null,
				206);
		}

		public void OpenWriteOff(WriteoffDocument document)
		{
			var control = new WriteOffForm { Dock = DockStyle.Fill };
			control.SetData(document);
			// A null document means a new write-off act, with its own caption and an empty tab id.
			var caption = document != null ? document.DocumentFullCaption : Properties.Resources.StoreCommonNewWriteOffAct;
		    var uniqueTabId = document != null ? document.Id.ToString() : "";
			TabManager.INSTANCE.AddOrSelectPage(control, caption, uniqueTabId,
				ControlExtensions.CheckForClose,
				null,
				207);
		}

		public void OpenProduction(ProductionDocument document)
		{
			var control = new ProductionDocumentForm { Dock = DockStyle.Fill };
			control.SetData(document);
            // A null document means a new cooking act, with an empty tab id.
            var uniqueTabId = document != null ? document.Id.ToString() : "";
            TabManager.INSTANCE.AddOrSelectPage(control, document != null ? document.DocumentFullCaption : Properties.Resources.StoreCommonNewCookingAct, uniqueTabId,
				ControlExtensions.CheckForClose,
				null,
				209);
		}

		public void OpenTransformation(TransformationDocument document)
		{
			var control = new TransformationDocumentForm { Dock = DockStyle.Fill };
			control.SetData(document);
            // document must be non-null, because its Id and caption are read directly.
            var uniqueTabId = document.Id.ToString();
            TabManager.INSTANCE.AddOrSelectPage(control, document.DocumentFullCaption, uniqueTabId, ControlExtensions.CheckForClose);
		}

		public void OpenReturnedInvoice(ReturnedInvoice invoice)
		{
			var factory = new ReturnedInvoiceFactory();
			// The factory does all the display work for returned invoices.
			factory.ShowInvoice(invoice);
		}

		public void OpenIncomingReturnedInvoice(IncomingReturnedInvoice invoice)
		{
			var factory = new IncomingReturnedInvoiceFactory();
			// A null IsAutomatic is treated as false.
			factory.ShowInvoice(invoice, invoice.IsAutomatic.GetValueOrDefault(false));
		}

		public void CreateNewReturnedInvoice()
		{
			var factory = new ReturnedInvoiceFactory();
			factory.ShowNewInvoice();
		}

		public void CreateNewIncomingReturnedInvocie()
		{
			var factory = new IncomingReturnedInvoiceFactory();
			factory.ShowNewInvoice();
		}

		public void OpenReturnedInvoice(Guid id)
		{
			GetAndOpenDocument<ReturnedInvoice>(id, OpenReturnedInvoice);
		}


		public void OpenIncomingReturnedInvoice(Guid id)
		{
			GetAndOpenDocument<IncomingReturnedInvoice>(id, OpenIncomingReturnedInvoice);
		}

		public void OpenOutgoingInvoice(Guid id)
		{
			// Fetched as the base invoice type, so OpenInvoice chooses the form from the runtime
			// type, not from which of these Guid overloads was called.
			GetAndOpenDocument<AbstractInvoiceDocument>(id, OpenInvoice);
		}

		public void OpenIncomingInvoice(Guid id)
		{
			GetAndOpenDocument<AbstractInvoiceDocument>(id, OpenInvoice);
		}

		public void OpenIncomingService(Guid id)
		{
			GetAndOpenDocument<AbstractInvoiceDocument>(id, OpenInvoice);
		}

		public void OpenIncomingService(IncomingService service)
		{
			// Opens the service form directly with 215 as the last argument. service must be
			// non-null.
			var page = new IncomingServiceForm { Dock = DockStyle.Fill };
			page.SetData(service);
			TabManager.INSTANCE.AddOrSelectPage(page, service.DocumentFullCaption, service.Id.ToString(),
				ControlExtensions.CheckForClose,
				null,
				215);
		}

		public void OpenOutgoingService(Guid id)
		{
			GetAndOpenDocument<AbstractInvoiceDocument>(id, OpenInvoice);
		}

		public void OpenOutgoingService(OutgoingService service)
		{
			// Same as the incoming-service overload, but with the outgoing service form. service
			// must be non-null.
			var page = new OutgoingServiceForm { Dock = DockStyle.Fill };
			page.SetData(service);
			TabManager.INSTANCE.AddOrSelectPage(page, service.DocumentFullCaption, service.Id.ToString(),
				ControlExtensions.CheckForClose,
				null,
				215);
		}

		public void OpenInventory(Guid id)
		{
			GetAndOpenDocument<IncomingInventory>(id, OpenInventory);
		}

		public void OpenWriteOff(Guid id)
		{
			GetAndOpenDocument<WriteoffDocument>(id, OpenWriteOff);
		}

		public void OpenInternalTransfer(Guid id)
		{
			GetAndOpenDocument<InternalTransfer>(id, OpenInternalTransfer);
		}
		
		public void OpenProduction(Guid id)
		{
			GetAndOpenDocument<ProductionDocument>(id, OpenProduction);
		}

		public void OpenTransformation(Guid id)
		{
			GetAndOpenDocument<TransformationDocument>(id, OpenTransformation);
		}

		public void CreateNewPreparedRegister()
		{
			var factory = new PreparedRegisterFactory();
			factory.ShowNewPreparedRegister();
		}

		public void OpenPreparedRegister(PreparedRegisterDocument preparedRegister)
		{
			var factory = new PreparedRegisterFactory();
			factory.OpenPreparedRegiste(preparedRegister);
		}

		public void OpenPreparedRegisterAsNew(PreparedRegisterDocument preparedRegister)
		{
			var factory = new PreparedRegisterFactory();
			factory.OpenPreparedRegisterAsNew(preparedRegister);
		}
		
		public void CreatePreparedRegisterFromDocuments(IEnumerable<Guid> documentIds, DateTime date, IWin32Window parent = null)
		{
			PreparedRegisterCreator.CreateAndOpenForDocuments(documentIds, date, parent);
		}

		public void CreatePreparedRegisterForRecords(IEnumerable<IDocumentRecordWithProductSize> records, DateTime date, DepartmentEntity department, IWin32Window parent = null)
		{
			PreparedRegisterCreator.CreateAndOpenForRecords(records, date, department, parent);
		}

		/// <summary>
		/// Requests the document from DocumentService and runs the call through AsyncCallHelper.
		/// helper.Value is read only when Call returns true, so a failed call yields null here.
		/// </summary>
		private static AbstractDocument GetDocumentCore(Guid id)
		{
			AbstractDocument doc = null;
			var call = ServiceClientFactory.DocumentService.GetAbstractDocument(id);
			var helper = new AsyncCallHelper<AbstractDocument>();
			if (helper.Call(call))
			{
				doc = helper.Value;
			}
			return doc;
		}

		public AbstractDocument GetDocument(Guid id)
		{
			return GetDocumentCore(id);
		}

		/// <inheritdoc />
		public void OpenUpdateOrCreateStore()
		{
			// The dialog is modal and owned by the main form, so this call returns only when the
			// dialog closes.
			var dialog = new UpdateOrCreateStore();
			dialog.ShowDialog(MainFormInstance.MainForm);
		}

		/// <inheritdoc />
		public void OpenUpdateOrCreateStore(Store store)
		{
			var dialog = new UpdateOrCreateStore(store);
			dialog.ShowDialog(MainFormInstance.MainForm);
		}

		/// <summary>
		/// Looks up the tab whose id is the document Id string, the id open documents use. The call
		/// is forwarded only if that control implements IIncomingDocumentSetProduct. Otherwise, or
		/// when no such tab is found, nothing happens.
		/// </summary>
		public void SetProduct(Guid documentId, Guid productId)
		{
			var page = TabManager.INSTANCE.GetControlById(documentId.ToString());
			var setProduct = page as IIncomingDocumentSetProduct;
			setProduct?.SetProduct(documentId, productId);
		}

		public void OpenIngredientEntryForProduct(Product product, DateTime? date)
		{
			if (product == null)
			{
				return;
			}
			// A null product returns early. The tab caption is the resource format filled with the
			// product's NameLocal.
			var page = new IngridientEntryTabForm(string.Format(Properties.Resources.StoreCommonIngridientEntryTab, product.NameLocal), product, date);
			TabManager.INSTANCE.AddOrSelectPage(page);
		}

		public void OpenExternalOrder(Guid id)
		{
			GetAndOpenDocument<EdiOrderDocument>(id, OpenExternalOrder);
		}

		public void OpenExternalOrder(EdiOrderDocument order)
		{
			// order must be non-null, because its caption and Id are read directly.
			var control = new KonturExternalOrderForm { Dock = DockStyle.Fill };
			control.SetData(order);
			TabManager.INSTANCE.AddOrSelectPage(control, order.DocumentFullCaption, order.Id.ToString(),
				ControlExtensions.CheckForClose);
		}

		private bool CheckViewPermission(DocumentType documentType)
		{
			Permission needPermission;
			Permission useAdditionalPermission;
			Permission folderAdditionalPermission;
			// A document type with no permission data (TryGetPermissions returns false) is allowed
			// to open.
			if (!documentType.TryGetPermissions(out needPermission, out useAdditionalPermission, out folderAdditionalPermission))
			{
				return true;
			}
			// A null needPermission also allows opening. Otherwise
			// PermissionHelper.CheckPermission decides, given a message built from the
			// permission's Code and LocalName, and a false result refuses the open.
			if(needPermission != null && !PermissionHelper.CheckPermission(needPermission,
				String.Format(Properties.Resources.UserHasNoPermissionToOpenDocumentErrorMessage, needPermission.Code, needPermission.LocalName)))
			{
				return false;
			}
			return true;
		}
    
		private static void GoToSalesReport(Product product)
		{
			// The tab is created without loading data, then the product is selected in it. The
			// as-cast skips the selection if the control is not a SalesReport.
			var tabPage = SalesReportTab.CreateWithoutLoading();
			TabManager.INSTANCE.AddOrSelectPage(tabPage);

			var salesReport = TabManager.INSTANCE.GetControlById(tabPage.GetTabPageId()) as SalesReport;
			if (salesReport != null)
			{
				salesReport.SelectProduct(product);
			}
		}

		private static void GoToGoodsMoveReportForDatePeriodAndStores(DateTime begin, DateTime end, IEnumerable<Store> stores)
		{
			// Passes the date range and stores with a null product.
			ShowGoodsMoveControl(begin, end, null, stores);
		}

		private static void GoToGoodsMoveReportForProduct(Product product)
		{
			// Passes only the product. The dates and store filter stay null.
			ShowGoodsMoveControl(product: product);
		}

		private static void GoToGoodsMoveReportForProduct(Product product, IEnumerable<Store> storesFilter)
		{
			// Passes the product and store filter with null dates.
			ShowGoodsMoveControl(null, null, product, storesFilter);
		}

        /// <summary>
        /// Every goods-move entry point ends here. Each call builds a new GoodsMoveTab under the
        /// same caption resource.
        /// </summary>
        private static void ShowGoodsMoveControl(DateTime? begin = null, DateTime? end = null, Product product = null, IEnumerable<Store> storesFilter = null)
		{
			TabManager.INSTANCE.AddOrSelectPage(new GoodsMoveTab(Properties.Resources.ExtendedTurnoverBalanceSheet, begin, end, product, storesFilter));
		}

		public void OpenAcceptSession(ClosedSessionDocument document, CloseTabHandler closeTabHandler)
		{
			// A null document is ignored. Otherwise the accept wizard gets the document's Session,
			// null for its second argument and the caller's close handler.
			if (document == null)
			{
				return;
			}
			SessionsCommonInstance.Instance.OpenAcceptWizard(document.Session, null, closeTabHandler);
		}
	}
}
