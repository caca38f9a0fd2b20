/*
 * Lists product and supplier pairs from incoming invoices for a chosen period, colours each
 * certificate cell by its date, and prints either the whole list or one certificate image. The
 * constructor binds the grid to the dataSource list and loads the last month at once.
 * activeButton_Click refills that same list from the store operations report. The draw, menu and
 * print handlers then read records back from it by data-source index, and the bar items pass it to
 * the report template, either as a report or in Excel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.UI.Common;
using DevExpress.XtraPrinting;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Reports.Sertificate;

namespace Brarovo.UI
{
	public partial class SertificateReportControl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Read by the grid binding and by every handler; it is refilled in place and, being
		/// readonly, never replaced, so the binding stays valid.
		/// </summary>
		private readonly List<SertificateReportRecord> dataSource = new List<SertificateReportRecord>();

		public SertificateReportControl()
		{
			InitializeComponent();
			brarovoGrid.CreateLayoutHelper();
			brarovoGrid.DataSource = dataSource;
			pcPeriod.DateTo = DateTime.Now;
			pcPeriod.DateFrom = DateTime.Now.AddMonths(-1);
			activeButton_Click(activeButton, new EventArgs());

			menuPrintItem = new DXMenuItem(Properties.Resources.SertificateReportControlPrint, menuPrint_Click);
		}

		private readonly DXMenuItem menuPrintItem;

		private void PrintReport(bool inExcel)
		{
			var templateProperties = new SertificateTemplateProperties(
				pcPeriod.DateFrom,
				pcPeriod.DateTo);

			var items = new List<SertificateTemplateItem>();
			// Null records are skipped, and a missing product or supplier becomes an empty name in
			// the template.
			foreach (var record in dataSource)
			{
				if (record != null)
				{
					items.Add(
						new SertificateTemplateItem(
							record.Product != null ? record.Product.NameLocal : string.Empty,
							record.Supplier != null ? record.Supplier.NameLocal : string.Empty,
							record.Sertificate
						));
				}
			}

			var templateContainer = new SertificateTemplateContainer(templateProperties, items);

			PrintTemplateProvider.Instance.ShowReport(templateContainer, inExcel);
		}

		internal bool LoadData()
		{
			activeButton.NoChanged();
			return true;
		}

		private void activeButton_Click(object sender, EventArgs e)
		{
			var storeOperationsReportGrouping = new StoreOperationsReportGrouping();
			storeOperationsReportGrouping.Detalizations.Add(StoreOperationsDetalization.OPERATION_TYPE);
			storeOperationsReportGrouping.Detalizations.Add(StoreOperationsDetalization.OPERATION);
			storeOperationsReportGrouping.Detalizations.Add(StoreOperationsDetalization.PRODUCT);
			storeOperationsReportGrouping.Detalizations.Add(StoreOperationsDetalization.STORE);
			storeOperationsReportGrouping.Detalizations.Add(StoreOperationsDetalization.SECONDARY_COUNTERAGENT);

			var storeOperationsReportFilter = new StoreOperationsReportFilter();

			// No filter fields are set; the five detalizations split items down to document type,
			// product and secondary counteragent.
			var call = ServiceClientFactory.StoreReportsService.GetCustomStoreOperationsReport(
				pcPeriod.DateFrom,
				pcPeriod.DateTo,
				storeOperationsReportFilter,
				storeOperationsReportGrouping);

			var helper = new AsyncCallHelper<StoreOperationsReport>();
			// On a failed call, the list and the grid keep their previous rows.
			if (helper.Call(call))
			{
				dataSource.Clear();
				foreach (var item in helper.Value.Items)
				{

					var supplier = item.SecondaryCounteragent;

					// Only incoming invoices count. A row with no counteragent is kept, and one
					// that UserHelper hides is dropped. Items are not merged, so a product and
					// supplier pair can appear several times, from different operations or stores.
					if (DocumentType.INCOMING_INVOICE.Equals(item.DocumentType))
					{
						if (supplier == null || UserHelper.IsVisible(supplier))
						{
							dataSource.Add(new SertificateReportRecord(item.Product, supplier));
						}
					}
				}

				brarovoGrid.RefreshDataSource();
			}
		}

		private void gvMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (Equals(e.Column, gcSertificate) && (e.RowHandle >= 0))
			{
				// The view is sorted by SortWeigth, so the row handle must be mapped to the list
				// index before indexing dataSource.
				var listIndex = gvMain.GetDataSourceRowIndex(e.RowHandle);
				var record = dataSource[listIndex];
				DateTime dateResult;
				if (DateTime.TryParse(record.Sertificate, out dateResult))
				{
					// Any date less than 31 days ahead, including past ones, turns blue: 10 days
					// ahead gives 10 and five days ago gives -5, both blue. A date 40 days ahead
					// keeps the default colour, and text that is not a date, null included, turns
					// red.
					if (dateResult.Subtract(DateTime.Now).TotalDays < 31)
					{
						e.Appearance.ForeColor = Color.Blue;
						return;
					}
				}
				else
				{
					e.Appearance.ForeColor = Color.Red;
				}
			}
		}

		private void gvMain_ShowGridMenu(object sender, GridMenuEventArgs e)
		{
			if (e.HitInfo.InRowCell && !gvMain.IsFilterRow(e.HitInfo.RowHandle))
			{
				// One shared menuPrintItem is added to each menu and enabled only when the clicked
				// row's product has images.
				var record = (SertificateReportRecord)gvMain.GetRow(e.HitInfo.RowHandle);
				e.Menu.Items.Add(menuPrintItem);
				menuPrintItem.Enabled = record.Product != null && record.Product.Images != null && record.Product.Images.Count > 0;
			}
		}

		private void menuPrint_Click(object sender, EventArgs e)
		{
			// Printing uses the focused row, not the clicked one; the auto-filter row and an
			// invalid handle are ignored.
			if (gvMain.FocusedRowHandle == GridControl.AutoFilterRowHandle ||
				gvMain.FocusedRowHandle == GridControl.InvalidRowHandle)
			{
				return;
			}

			var listIndex = gvMain.GetDataSourceRowIndex(gvMain.FocusedRowHandle);
			var record = dataSource[listIndex];

			if (record.Product != null)
			{
				var allSertificates = record.Product.GetActualSertificates(record.Supplier);
				if (allSertificates.Count == 0)
				{
					return;
				}

				// Sorting ascending by DateEnd puts the earliest-ending certificate first, and
				// only that one is printed.
				allSertificates.Sort((cert1, cert2) => cert1.DateEnd.GetValueOrFakeDefault().CompareTo(cert2.DateEnd.GetValueOrFakeDefault()));

				Image image = GetImage(allSertificates[0]);
				if (image != null)
				{
					// The image is drawn once at its pixel size as a detail brick between Begin
					// and End, then the print dialog opens.
					var graph = printingSystem.Graph;
					printingSystem.Begin();

					graph.Modifier = BrickModifier.Detail;
					var rect = new RectangleF(0, 0, image.Width, image.Height);
					graph.DrawImage(image, rect, BorderSide.None, Color.Transparent);

					printingSystem.End();
					printingSystem.PrintDlg();
				}
			}
		}

		public Image GetImage(ProductImage image)
		{
			if (image == null)
			{
				return null;
			}
			// Only a null ProductImage returns null here; a missing inner image passes a null id
			// on to the loader.
			return ImageServiceHelper.LoadImageFromServer(image.Image?.ImageId).Image;
		}

		private void barPrintSertificate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			PrintReport(false);
		}

		private void barPrintExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			PrintReport(true);
		}
	}
}
