/*
 * Shows a sales report as a grouped grid with an optional chart, and prints it into several
 * document templates. UpdatePeriod reads the chosen period or sessions, stores and document types,
 * loads DishSale rows through a background task and wraps each one in a SalesRecord. It then swaps
 * them into recordList on the UI thread and recalculates GainPercent. Custom group summaries are
 * sent to per-column accumulators keyed by field name. The chart reads the selected grid rows and
 * aggregates them by product, category or parent group. The static factories choose between period
 * mode and session mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.Stores;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.GroupSummaryAccumulator;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.OP12;
using Brarovo.UI.PrintTemplates.Documents.OP2;
using Brarovo.UI.PrintTemplates.Documents.SalesDocument;
using Brarovo.UI.PrintTemplates.Reports.Vintage;
using Brarovo.UI.PrintTemplates.Utils;
using Brarovo.UI.SalesReports;

namespace Brarovo.UI
{
	internal class SalesReport : XtraUserControl
	{
		/// <summary>
		/// Data source of gridConSales. Grid handles are mapped back into it with
		/// GetDataSourceRowIndex, so its order must match what the grid was given. UpdatePeriod
		/// replaces its contents only inside an InvokeAction.
		/// </summary>
		private readonly List<SalesRecord> recordList = new List<SalesRecord>();
		/// <summary>
		/// Group accumulators built from two SalesRecord selectors; which selector pairs with which
		/// value decides the ratio each one shows in its group footer.
		/// </summary>
		private readonly ICustomGroupAccumulator<SalesRecord> avrDiscountAccumulator = new AverageCostGroupAccumulator<SalesRecord>(r => r.GainWithoutDiscount, r => r.DiscountSum);
		private readonly ICustomGroupAccumulator<SalesRecord> avrCostPriceWithoutNdsAccumulator = new AverageCostGroupAccumulator<SalesRecord>(r => r.GainWithOutNDS, r => r.Cost);
		private readonly ICustomGroupAccumulator<SalesRecord> avrCostPriceAccumulator = new AverageCostGroupAccumulator<SalesRecord>(r => r.Gain, r => r.Cost);
		/// <summary>
		/// Extra-charge accumulators combine Cost with gross profit, with or without taxes, through
		/// FinanceHelper.GetChargeFromGrossProfit.
		/// </summary>
		private readonly ICustomGroupAccumulator<SalesRecord> avrExtraChargeAccumulator = new CommonGroupAccumulator<SalesRecord>(r => r.Cost, r => r.GrossProfit, FinanceHelper.GetChargeFromGrossProfit);
		private readonly ICustomGroupAccumulator<SalesRecord> avrExtraChargeWithoutNdsAccumulator = new CommonGroupAccumulator<SalesRecord>(r => r.Cost, r => r.GrossProfitWithoutNds, FinanceHelper.GetChargeFromGrossProfit);
		/// <summary>
		/// Maps a column FieldName to the accumulator that answers CustomSummaryCalculate for that
		/// column; it is filled by FormGroupAccumulators.
		/// </summary>
		private readonly Dictionary<String, ICustomGroupAccumulator<SalesRecord>> groupAccumulators = new Dictionary<String, ICustomGroupAccumulator<SalesRecord>>();
		/// <summary>
		/// Document types the user can filter by. The constructor selects every one of them, so the
		/// first load includes all four. The incoming invoice entry carries its own caption.
		/// </summary>
		private readonly List<DocumentTypeMenuItem> acceptedDocuments = new[]
		{
			new DocumentTypeMenuItem(DocumentType.SALES_DOCUMENT),
			new DocumentTypeMenuItem(DocumentType.OUTGOING_INVOICE),
			new DocumentTypeMenuItem(DocumentType.OUTGOING_SERVICE),
			new DocumentTypeMenuItem(DocumentType.INCOMING_INVOICE, Properties.Resources.SalesReportIncomingInvoiceFrontCashdesk)
		}.ToList();

		private Func<SalesReport, SalesDocPrintHeader> salesDocHeaderGenerator;
		/// <summary>
		/// Group summary that sums Gain; item_Click sorts groups by it.
		/// </summary>
		private GridSummaryItem gainSummatyItem;
		/// <summary>
		/// Stays null in session mode, so UpdateTabCaption leaves the tab caption alone there.
		/// </summary>
		private Action tabCaptionUpdater;
		/// <summary>
		/// Built in FormGroupAccumulators rather than inline because its normalising total reads
		/// recordList.
		/// </summary>
		private ICustomGroupAccumulator<SalesRecord> gainPercentAccumulator;
		
		/// <summary>
		/// Set by ChangeMode and consumed by the next UpdatePeriod, which rebuilds the date
		/// grouping and reloads the saved layout.
		/// </summary>
		private bool reportModeChanged;
		/// <summary>
		/// Only the first load lets a cancellation close the tab; later loads turn UI cancellation
		/// off once data has arrived.
		/// </summary>
		private bool isFirstUpdatePeriod = true;
		/// <summary>
		/// Null unless SetSessions ran; a non-null value is what marks session mode in LoadData and
		/// GetInfoPointsOfSale.
		/// </summary>
		private List<CloseSessionEvent> sessionEvents;

		/// <summary>
		/// Holds the mode item that was checked when data was last requested, plus the chart
		/// checkbox state remembered for that mode. UpdateCheckEditShowChartSettings compares it
		/// with the current mode.
		/// </summary>
		private Tuple<BarCheckItem, bool> activeModeCheckedChart = new Tuple<BarCheckItem, bool>(new BarCheckItem(), false);

		private readonly LogWrapper logWrapper = new LogWrapper(typeof(SalesReport));

		// запрет создания пустого экземпляра
		private SalesReport()
		{
			// The steps below need live services and are skipped in the form designer.
			InitializeComponent();
			if (VsHelper.IsDesigntime) return;

			// Grid setup comes first because later steps bind the data source and summaries to it.
			gridConSales.CreateLayoutHelper();
		    rtextEditConception.NullText = Conception.NoConception.NameLocal;
			checkEditShowChart.Checked = false;

			// Must run before InitSummaryItems, because the custom summaries it registers look
			// their accumulators up by field name.
			FormGroupAccumulators();

			// Double-buffered painting keeps the large grid and chart from flickering while they
			// redraw.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			UpdateStyles();

			// All accepted document types start selected.
			documentTypesDropDownListSelector.Data = acceptedDocuments;
			documentTypesDropDownListSelector.SelectedData = acceptedDocuments;

			InitChartSettings();
			InitPeriodControl();

			// The grid keeps this same list instance, so later loads only Clear and AddRange it.
			gridConSales.DataSource = recordList;

			storeSelectionControl.InitData();
			InitSummaryItems();

			// Registers the product column as a target of the search box.
			searchTextEdit.Add(cProduct);


		    Load += SalesReport_Load;

			// OP-12 and OP-2 print items appear only when the licence service reports this module
			// id.
			barButtonItemPrintOP12.Visibility =
				barButtonItemPrintOP2.Visibility = LicenseServiceInstance.Instance.IsModulePresent(21073802) ?
				BarItemVisibility.Always :
				BarItemVisibility.Never;

			// Column widths are fitted before any data exists and are not refitted after loading.
			gVMain.BestFitColumns();
			gVMain.CustomDrawCell += gVMain_CustomDrawCell;

			// When any of the five local taxes is configured, the VAT-based captions are replaced
			// by generic tax captions.
			Corporation corpSingleton = EntityManager.INSTANCE.GetSingleton<Corporation>();
			if (corpSingleton.LocalTaxSettings != null)
			{
				if (corpSingleton.LocalTaxSettings.LocalTax1 != null ||
					corpSingleton.LocalTaxSettings.LocalTax2 != null ||
					corpSingleton.LocalTaxSettings.LocalTax3 != null ||
					corpSingleton.LocalTaxSettings.LocalTax4 != null ||
					corpSingleton.LocalTaxSettings.LocalTax5 != null)
				{
					cGainWithOutNDS.Caption = Properties.Resources.SalesReportGainWithoutTaxes;
					cGrossProfitWithoutNds.Caption = Properties.Resources.SalesReportGrossProfitWithoutTaxes;
					cDishNds.Caption = Properties.Resources.SalesReportTaxes;
					cDishNdsRate.Caption = Properties.Resources.SalesReportTaxesRate;
					cCostPriceNdsP.Caption = Properties.Resources.SalesReportCostPriceWithoutTaxesP;
					cExtraChargeWithoutNds.Caption = Properties.Resources.SalesReportExtraChargeWithoutTaxes;
				}
			}

			// Adds the default currency to the captions of the money columns.
			gridConSales.SetDefaultCurrencyCaption(cAvrPriceD);
			gridConSales.SetDefaultCurrencyCaption(cAvrPrice);
			gridConSales.SetDefaultCurrencyCaption(cGainD);
			gridConSales.SetDefaultCurrencyCaption(cGain);
			gridConSales.SetDefaultCurrencyCaption(cGainWithOutNDS);
			gridConSales.SetDefaultCurrencyCaption(cDiscountSum);
			gridConSales.SetDefaultCurrencyCaption(cCostPrice);
			gridConSales.SetDefaultCurrencyCaption(cCostSum);
			gridConSales.SetDefaultCurrencyCaption(cDishNdsRate);
			gridConSales.SetDefaultCurrencyCaption(cDishNds);
			gridConSales.SetDefaultCurrencyCaption(cGrossProfit);
			gridConSales.SetDefaultCurrencyCaption(cGrossProfitWithoutNds);
			gridConSales.SetDefaultCurrencyCaption(cGrossProfit);
		}

		/// <summary>
		/// Rows as the grid currently shows them, after filtering, searching and sorting; every
		/// print handler works from these rows, not from recordList.
		/// </summary>
		private IEnumerable<SalesRecord> RecordsWysiwyg
		{
			get { return gridConSales.GetRows<SalesRecord>(); }
		}

		/// <summary>
		/// The report period reads straight from periodControl; in session mode SetSessions moves
		/// it to the first and last session dates.
		/// </summary>
		internal DateTime DateFrom
		{
			get { return periodControl.DateFrom; }
		}

		internal DateTime DateTo
		{
			get { return periodControl.DateTo; }
		}

		/// <summary>
		/// Clicking the document type label starts a full reload with the current selection.
		/// </summary>
		private void documentTypesLabel_MouseClick(object sender, MouseEventArgs e)
		{
			LoadData();
		}

		/// <summary>
		/// Shows the chart panel under the grid, or the grid alone; the chart is redrawn only when
		/// it becomes visible.
		/// </summary>
		private void checkEditShowChart_CheckedChanged(object sender, EventArgs e)
		{
			splitContainerControl.PanelVisibility = checkEditShowChart.Checked ?
				SplitPanelVisibility.Both :
				SplitPanelVisibility.Panel1;
			splitContainerControl.Refresh();
			if (checkEditShowChart.Checked)
				UpdateChart();
		}

		/// <summary>
		/// A disabled checkbox means the loaded data belongs to another mode. Selection and series
		/// are then cleared, so the UpdateChart call that follows returns at its empty-selection
		/// check and the chart stays empty.
		/// </summary>
		private void simpleButtonRefreshChart_Click(object sender, EventArgs e)
		{
			if (!checkEditShowChart.Enabled)
			{
				gVMain.ClearSelection();
				chartControl.Series.Clear();
			}
			UpdateChart();
		}

		private void chartControlPanelSettings_OnVisibilityChanged(object sender, EventArgs e)
		{
			UpdateChart();
		}

		private void chartControlPanelSettings_OnCummulativeChanged(object sender, EventArgs e)
		{
			UpdateChart();
		}

		private void chartControlPanelSettings_OnChartTypeChanged(object sender, EventArgs e)
		{
			UpdateChart();
		}

		/// <summary>
		/// Hiding the chart panel also closes any wait form that UpdateChart left open.
		/// </summary>
		private void splitContainerControl_Panel2_VisibleChanged(object sender, EventArgs e)
		{
			if (!splitContainerControl.Panel2.Visible)
			{
				CloseSplashScreenWaitForm();
			}
		}

        private void SalesReport_Load(object sender, EventArgs e)
        {
        }
        
		/// <summary>
		/// Passes each data row's original product to StrikeOutDeletable while the cell is drawn;
		/// group rows yield no record and are skipped.
		/// </summary>
		private void gVMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			var record = gVMain.GetRow<SalesRecord>(e.RowHandle);
			if (record != null)
			{
				e.StrikeOutDeletable(record.OriginalProduct);
			}
		}


		/// <summary>
		/// Builds the tabular sales report from visible non-service rows, with the store header and
		/// a from–to period line.
		/// </summary>
		private void barButtonItemPrintSalesReport_ItemClick(object sender, ItemClickEventArgs e)
		{
			VintageTemplateProperties templateProperties =
				new VintageTemplateProperties(
					PrintTemplateHeaderSettingsHelper.Create(storeSelectionControl.SelectedItems),
					String.Format(Brarovo.Common.Properties.Resources.PeriodFromTo,
					 	 periodControl.DateFrom.ToShortDateString(),
						 periodControl.DateTo.ToShortDateString()));
			List<VintageTemplateItem> vintageTemplateItems = new List<VintageTemplateItem>();

			// Services are left out of every printed form in this file.
			var recordsForPrinting = RecordsWysiwyg.Where(rec => rec.OriginalProduct.Type != ProductType.SERVICE);
						
			foreach (SalesRecord salesRecord in recordsForPrinting)
			{
				// Worked example: sum 1180 and tax 180 give 1000 without VAT. With cost 600, gain
				// is 400 and the gain ratio is 400/600 ≈ 0.667.
				decimal sum = salesRecord.Sale.Sum.GetValueOrFakeDefault();
				decimal nds = salesRecord.DishNds;
				decimal sumWithoutVat = sum - nds;
				decimal cost = salesRecord.Cost;
				decimal gain = sumWithoutVat - cost;
				// A zero cost yields 0 instead of dividing by zero.
				decimal avrGainPercentage = cost == decimal.Zero
					? decimal.Zero
					: gain/cost;

				// Gross profit counts tax; with the numbers above it is 1180 − 600 = 580, a ratio
				// of 580/600 ≈ 0.967.
				decimal grossProfit = sum - cost;
				decimal avrGrossProfitPercentage = cost == decimal.Zero
					? decimal.Zero
					: grossProfit/cost;

				vintageTemplateItems.Add(
					new VintageTemplateItem(
						salesRecord.Num,
						salesRecord.Product,
						salesRecord.OriginalProduct.MainUnit.NameLocal,
						salesRecord.Count,
						salesRecord.AvrPrice,
						sumWithoutVat,
						nds,
						sum,
						salesRecord.CostPrice,
						cost,
						gain,
						avrGainPercentage,
						grossProfit,
						avrGrossProfitPercentage));
			}

			VintageTemplateContainer container = new VintageTemplateContainer(templateProperties, vintageTemplateItems);
			PrintTemplateProvider.Instance.ShowReport(container);
		}

		/// <summary>
		/// Prints the sales document from visible rows grouped by product name, headed with the
		/// filtered stores, the start date and, in session mode, the points of sale.
		/// </summary>
		private void barButtonItemPrintSalesDocMenu_ItemClick(object sender, ItemClickEventArgs e)
		{
			List<SalesDocumentTemplateItem> templateItems = AgregateRecordsByProductForSalesDoc(RecordsWysiwyg);

			SalesDocumentTemplateProperties properties = new SalesDocumentTemplateProperties(PrintTemplateHeaderSettingsHelper.Create(GetStoresFromFilter()),
				string.Empty, DateFrom, GetInfoPointsOfSale());

			SalesDocumentTemplateContainer container = new SalesDocumentTemplateContainer(properties, templateItems);
			PrintTemplateProvider.Instance.ShowReport(container);
		}

		/// <summary>
		/// Prints OP-2 from visible non-service rows, with each product's outcome loaded from the
		/// assembly info service for the current moment.
		/// </summary>
		private void barButtonItemPrintOP2_ItemClick(object sender, ItemClickEventArgs args)
		{
			var productOutcomes = ServiceClientFactory.ProductsAssemblyInfoService.GetProductOutcomes(DateTime.Now);
			var helper = new AsyncCallHelper<Dictionary<Product, decimal>>();

			// Stops the print if the asynchronous call does not succeed.
			if (!helper.Call(productOutcomes))
				return;

			// Numbers the rows 1, 2, 3… in the order the grid shows them. The counter lives in the
			// lambda, so ToList must run exactly once.
			int i = 1;
			var recordsForPrinting = RecordsWysiwyg.Where(rec => rec.OriginalProduct.Type != ProductType.SERVICE);
			// A product missing from the outcome dictionary prints an empty outcome (null) rather
			// than zero.
			var templateItems = recordsForPrinting.Select(record =>
					new OP2TemplateItem(
					i++,
					record.Num,
					record.Product,
					record.Count,
					record.AvrPrice,
					record.Gain,
					null,
					null,
					helper.Value.ContainsKey(record.OriginalProduct) ? (decimal?) helper.Value[record.OriginalProduct] : null
        )).ToList();
			
			OP2TemplateProperties properties =
				new OP2TemplateProperties(
					PrintTemplateHeaderSettingsHelper.Create(storeSelectionControl.SelectedItems),
					periodControl.DateTo,
					"",
					"");
		    var container = new OP2TemplateContainer(properties, templateItems);
			PrintTemplateProvider.Instance.ShowReport(container);
		}

		/// <summary>
		/// Prints OP-12. The footer total is the gain of visible non-service rows, given both as a
		/// number and as currency text.
		/// </summary>
		private void barButtonItemPrintOP12_ItemClick(object sender, ItemClickEventArgs e)
		{
			decimal summ = RecordsWysiwyg.Where(rec => rec.OriginalProduct.Type != ProductType.SERVICE).Sum(r => r.Gain);

			// Rows are grouped and rounded per product in AgregateRecordsByProductForOp12.
			List<OP12TemplateItem> templateItems = AgregateRecordsByProductForOp12(RecordsWysiwyg);

			OP12TemplateProperties properties = new OP12TemplateProperties(PrintTemplateHeaderSettingsHelper.Create(GetStoresFromFilter()),
				string.Format(Brarovo.Common.Properties.Resources.PeriodFromTo,
					DateFrom.ToShortDateString(),
					DateTo.ToShortDateString()),
				0,
				summ,
				0,
				CurrencyHelper.CreateCurrencyStr(summ));

			OP12TemplateContainer container = new OP12TemplateContainer(properties, templateItems);
			PrintTemplateProvider.Instance.ShowReport(container);
		}

		/// <summary>
		/// Group membership changes when grouping ends, so the per-group gain shares are
		/// recalculated.
		/// </summary>
		private void gVMain_EndGrouping(object sender, EventArgs e)
		{
			RecalculateGainPercent();
		}

		/// <summary>
		/// Supplies every Custom group summary. The product column gets a total label, and other
		/// registered columns go to their accumulators.
		/// </summary>
		private void gVMain_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
		{
			var fieldName = ((GridSummaryItem) e.Item).FieldName;
			// In a group footer the category of the processed row is appended to the label, in the
			// Calculate step only, and only when the group has a value.
			if (fieldName == cProduct.FieldName)
			{
				e.TotalValue = Properties.Resources.SalesReportTotal;
				if (e.IsGroupSummary && e.FieldValue != null && e.SummaryProcess == CustomSummaryProcess.Calculate)
				{
					e.TotalValue += recordList[gVMain.GetDataSourceRowIndex(e.RowHandle)].Category;
				}
				e.TotalValueReady = true;
			}

			// Fields without a registered accumulator are left to the grid; group rows return no
			// SalesRecord and are skipped.
			if (groupAccumulators.ContainsKey(fieldName))
			{
				var record = (SalesRecord) gVMain.GetRow(e.RowHandle);
				if (record != null)
				{
					groupAccumulators[fieldName].ProcessCustomSummaryEvent(e, record);
				}
			}
		}
		/// <summary>
		/// The refresh button clears chart selection, series and the min/max title before
		/// reloading, so a stale chart never sits next to new data.
		/// </summary>
		private void sbRefresh_Click(object sender, EventArgs e)
		{
			gVMain.ClearSelection();
			chartControl.Series.Clear();
			chartControl.Titles[0].Visible = false;
		    UpdatePeriod();
	    }

        /// <summary>
        /// A data cell offers to open the product. The group panel, when the grid is grouped,
        /// offers ordering groups by gain sum, with a menu created if none was supplied.
        /// </summary>
        private void gVMain_ShowGridMenu(object sender, PopupMenuShowingEventArgs e)
		{
			if (e.HitInfo.InRowCell && !e.HitInfo.InGroupColumn)
			{
				var openMenuItem = new DXMenuItem(Properties.Resources.SalesReportOpenNomenclatureElement);
				openMenuItem.Click += open_Click;
				e.Menu.Items.Add(openMenuItem);
				e.Allow = true;
			}
			if (e.HitInfo.InGroupPanel && gVMain.GroupCount > 0)
			{
				var orderBySum = new DXMenuItem(Properties.Resources.OrderByGainSum);
				orderBySum.Click += item_Click;
				if (e.Menu == null) {
					e.Menu = new GridViewMenu(gVMain);
				}
				e.Menu.Items.Add(orderBySum);
				e.Allow = true;
			}
		}
		/// <summary>
		/// Adds a descending group sort by the gain sum, skipping it when already present so
		/// repeated clicks add no duplicates.
		/// </summary>
		private void item_Click(object sender, EventArgs e)
		{
			if (gVMain.GroupSummarySortInfo.All(item => item.SummaryItem != gainSummatyItem))
			{
				gVMain.GroupSummarySortInfo.Add(gainSummatyItem, ColumnSortOrder.Descending);
			}
		}
		/// <summary>
		/// Only data rows open an editor, since group rows have negative handles; users without the
		/// nomenclature view permission get a message instead.
		/// </summary>
		private void open_Click(object sender, EventArgs e)
		{
			if (gVMain.FocusedRowHandle >= 0)
			{
				if (!Permission.CAN_VIEW_NOMENCLATURE.IsAllowedForCurrentUser)
				{
					GuiUtil.ShowInfoMessage(this, Brarovo.UI.Properties.Resources.CantViewNomenclatureNoRights);
					return;
				}
				// The grid handle is mapped to the recordList index because grid order differs
				// from list order after sorting or grouping.
				var record = recordList[gVMain.GetDataSourceRowIndex(gVMain.FocusedRowHandle)];
				NomenclatureEditorsInstance.Instance.OpenProductEditor(record.OriginalProduct);
			}
		}

		/// <summary>
		/// Puts the period text and a comma-separated list of selected store names into the Excel
		/// export header.
		/// </summary>
		private void excelExport_BeforeExport()
		{
			var stores = new List<Store>();
			stores.AddRange(storeSelectionControl.SelectedItems);

			excelExport.HeaderDetails = new[]
			{
				periodControl.ToString(),
				String.Format(Properties.Resources.SalesReportStores, stores.Select(store => store.NameLocal).Join(", "))
			};
		}

		/// <summary>
		/// Unchecking the previous mode item raises this event too, so only the newly checked item
		/// switches the mode.
		/// </summary>
		private void barCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			var checkItem = (BarCheckItem) e.Item;
			if (checkItem.Checked)
			{
				ChangeMode(checkItem);
			}
		}

		private void comboBoxEditChartDataType_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateChart();
		}

		private void comboBoxEditAgregateChartDataTypes_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateChart();
		}

		/// <summary>
		/// The three mode items are the only check items in this bar manager; null when none is
		/// checked.
		/// </summary>
		private BarCheckItem GetCheckedItem()
		{
			return barManagerForMode.Items
				.OfType<BarCheckItem>()
				.FirstOrDefault(i => i.Checked);
		}

		/// <summary>
		/// Sets each record's GainPercent as its share of gain within its top-level group, or
		/// within all records when the grid is not grouped. Example: a group with gains 200 and 300
		/// gives 40 and 60.
		/// </summary>
		private void RecalculateGainPercent()
		{
			var denominators = new Dictionary<int, decimal>();
			// Loops over data row handles, which run 0 to DataRowCount − 1.
			for (int i = 0; i < gVMain.DataRowCount; ++i)
			{
				// For an ungrouped row the top parent is the row itself, so the denominator
				// becomes the total gain of recordList.
				int parentGroup = gVMain.GetHighParentRowHandle(i);
				if (parentGroup == i)
				{
					denominators[i] = recordList.Sum(r => r.Gain);
				}
				// Otherwise the sum of the top-level group's children becomes the denominator.
				if (!denominators.ContainsKey(i) && gVMain.IsGroupRow(parentGroup))
				{
					denominators[i] = gVMain.GetChildRowsInGroup<SalesRecord>(parentGroup).Sum(r => r.Gain);
				}
				var record = (SalesRecord) gVMain.GetRow(i);
				// A zero denominator, such as a group whose gains cancel out, gives 0 instead of
				// dividing by zero.
				if (denominators[i] != decimal.Zero)
				{
					record.GainPercent = record.Gain/denominators[i]*100;
				}
				else
				{
					record.GainPercent = decimal.Zero;
				}
			}
		}
		/// <summary>
		/// Registers the accumulator for each Custom group summary column under that column's
		/// FieldName.
		/// </summary>
		private void FormGroupAccumulators()
		{
			// The total is a delegate so that it reads recordList at summary time, after each
			// reload.
			gainPercentAccumulator = new NormBySumGroupAccumulator<SalesRecord>(() => recordList.Sum(r => r.Gain), r => r.Gain);
			groupAccumulators[cAvrDiscount.FieldName] = avrDiscountAccumulator;
			groupAccumulators[cCostPriceP.FieldName] = avrCostPriceAccumulator;
			groupAccumulators[cCostPriceNdsP.FieldName] = avrCostPriceWithoutNdsAccumulator;
			groupAccumulators[cExtraCharge.FieldName] = avrExtraChargeAccumulator;
			groupAccumulators[cExtraChargeWithoutNds.FieldName] = avrExtraChargeWithoutNdsAccumulator;
			groupAccumulators[cGainPercent.FieldName] = gainPercentAccumulator;
		}
		/// <summary>
		/// A new report opens on the current day until a factory or the user changes it.
		/// </summary>
		private void InitPeriodControl()
		{
			periodControl.SetPeriod(DatePeriod.CurrentDay);
		}
		/// <summary>
		/// Group footers for the money, count and ratio columns. Sum items are handled by the grid;
		/// Custom items go through gVMain_CustomSummaryCalculate.
		/// </summary>
		private void InitSummaryItems()
		{
			// Kept in a field so that item_Click can sort groups by it.
			gainSummatyItem = new GridGroupSummaryItem { FieldName = cGain.FieldName, SummaryType = SummaryItemType.Sum, DisplayFormat = "{0:n2}", ShowInGroupColumnFooter = cGain };
			gVMain.GroupSummary.AddRange(new GridSummaryItem[]
			{
				gainSummatyItem,
				new GridGroupSummaryItem { FieldName = cGainD.FieldName, SummaryType = SummaryItemType.Sum, DisplayFormat = "{0:n2}", ShowInGroupColumnFooter = cGainD },
				CreateGroupSummaryItem(cGainWithOutNDS, SummaryItemType.Sum),
				new GridGroupSummaryItem { FieldName = "Product", SummaryType = SummaryItemType.Custom, ShowInGroupColumnFooter = cProduct},
				new GridGroupSummaryItem { FieldName = "DiscountSum", SummaryType = SummaryItemType.Sum, DisplayFormat = "{0:n2}", ShowInGroupColumnFooter = cDiscountSum},
				new GridGroupSummaryItem { FieldName = "Cost", SummaryType = SummaryItemType.Sum, DisplayFormat = "{0:n2}", ShowInGroupColumnFooter = cCostSum },
				new GridGroupSummaryItem { FieldName = "DishNds", SummaryType = SummaryItemType.Sum, DisplayFormat = "{0:n2}", ShowInGroupColumnFooter = cDishNds},
				new GridGroupSummaryItem { FieldName = "GrossProfit", SummaryType = SummaryItemType.Sum, DisplayFormat = "{0:n2}", ShowInGroupColumnFooter = cGrossProfit},
				CreateGroupSummaryItem(cGrossProfitWithoutNds, SummaryItemType.Sum),
				new GridGroupSummaryItem{ FieldName = "AvrDiscount", SummaryType = SummaryItemType.Custom, DisplayFormat = "{0:P}", ShowInGroupColumnFooter = cAvrDiscount},
				new GridGroupSummaryItem { FieldName = "GainPercent", SummaryType = SummaryItemType.Custom, DisplayFormat = "{0:n2}", ShowInGroupColumnFooter = cGainPercent },
				new GridGroupSummaryItem { FieldName = "CostPricePercent", DisplayFormat = "{0:P}", SummaryType = SummaryItemType.Custom, ShowInGroupColumnFooter = cCostPriceP},
				new GridGroupSummaryItem { FieldName = "CostPricePercentNds", DisplayFormat = "{0:P}", SummaryType = SummaryItemType.Custom, ShowInGroupColumnFooter = cCostPriceNdsP},
				CreateGroupSummaryItem(cExtraCharge, SummaryItemType.Custom),
				CreateGroupSummaryItem(cExtraChargeWithoutNds, SummaryItemType.Custom),
				new GridGroupSummaryItem { FieldName = cCount.FieldName, SummaryType = SummaryItemType.Sum, DisplayFormat = "{0:n2}", ShowInGroupColumnFooter = cCount},
			});
			// Groups start expanded so that summaries and GainPercent apply to visible rows.
			gVMain.ExpandAllGroups();
		}
		/// <summary>
		/// Turns the column's display format into a summary format, so footers format like the
		/// cells: "n2" becomes "{0:n2}", and an empty format becomes "{0}".
		/// </summary>
		private GridGroupSummaryItem CreateGroupSummaryItem(GridColumn column, SummaryItemType summaryType)
		{
			return new GridGroupSummaryItem(summaryType, column.FieldName, column, !String.IsNullOrEmpty(column.DisplayFormat.FormatString) ? "{0:" + column.DisplayFormat.FormatString + "}" : "{0}");
		}

		/// <summary>
		/// Loads sales for the current mode and filters in a background task, then refreshes the
		/// grid, GainPercent, tab caption, warnings and chart on the UI thread.
		/// </summary>
		private void UpdatePeriod()
		{
			// Period, stores, departments and document types are read here, before the task
			// starts.
			var dateFrom = periodControl.DateFrom;
			var dateTo = periodControl.DateTo;
			var stores = storeSelectionControl.SelectedItems.ToList();
			var departments = stores.Select(store => store.DepartmentEntity).Distinct().ToList();
			var documentTypes = new List<DocumentType>();
			documentTypes.AddRange(documentTypesDropDownListSelector.SelectedData.Cast<DocumentTypeMenuItem>().Select(i => i.Type));
			activeModeCheckedChart = new Tuple<BarCheckItem, bool>(GetCheckedItem(), checkEditShowChart.Checked);
			// With no stores or no document types nothing is requested; the grid is emptied and
			// the method returns before any background work.
			if ((stores.Count == 0) || (documentTypes.Count == 0))
			{
			    recordList.Clear();
			    gVMain.RefreshData();
			    return;
			}

			// The task body runs off the UI thread; every grid or control update inside it goes
			// through InvokeAction or GuiHelper.InvokeLater.
			this.StartBackgroundTask(context =>
			{
				// Cancelling the very first load closes the tab, because no report is showing yet.
				context.CloseTabAfterCancellation = isFirstUpdatePeriod;

				isFirstUpdatePeriod = false;
				IServiceMethodCall<List<DishSale>> getDishSaleMethod = null;
				// Mode picks the service call: the whole period, the period split by day (last
				// argument true), or the chosen session ids.
				if (barCheckItemShowSalesForPeriod.Checked)
				{
					getDishSaleMethod = ServiceClientFactory.SalesReportService.GetPeriodSalesByDepartments(dateFrom, dateTo, departments, stores, documentTypes, includeModifiers.Checked, false);
				}
				else if (barCheckItemShowSalesPerDayForPeriod.Checked)
				{
					getDishSaleMethod = ServiceClientFactory.SalesReportService.GetPeriodSalesByDepartments(dateFrom, dateTo, departments, stores, documentTypes, includeModifiers.Checked, true);
				}
				else if (barCheckItemShowSalesForSessions.Checked)
				{
					// Depends on SetSessions having filled sessionEvents.
					var sessionIds = sessionEvents.Select(ev => ev.Session.Id.GetValueOrFakeDefault()).ToList();
					getDishSaleMethod = ServiceClientFactory.SalesReportService.GetSalesBySessionIdsByDepartments(sessionIds, departments, stores, documentTypes);
				}

				// No mode checked means nothing to load.
				if (getDishSaleMethod == null)
					return;

				// A null result ends the task with the previous data still displayed.
				var getDishSaleResult = getDishSaleMethod.BackgroundCall(context);

				if (getDishSaleResult == null)
					return;

				var dishSales = getDishSaleResult.Value;

				// Once data has arrived on a later load, the user can no longer cancel.
				if(!context.CloseTabAfterCancellation)
					context.DisableUiCancellation();

				// Cancellation is checked before and after building records, so a cancelled load
				// never reaches the grid.
				var cancellationToken = context.GetCancelToken();
				cancellationToken.ThrowIfCancellationRequested();

				var records = new List<SalesRecord>();
				// Sales without a product are dropped.
				foreach (var dishSale in dishSales)
				{
					if (dishSale.Product != null)
					{
						records.Add(new SalesRecord(dishSale));
					}
				}

				cancellationToken.ThrowIfCancellationRequested();

				// Swaps the new records in.
				this.InvokeAction(() =>
				{
					try
					{
						// список таблицы меняется только в потоке интерфейса
						recordList.Clear();
						recordList.AddRange(records);
						// Stops the grid from saving its layout during the refresh; the finally
						// block turns saving back on.
						gridConSales.SaveLayout = false;
						// The first refresh builds groups over the new data so
						// RecalculateGainPercent sees them. The second refresh shows the new
						// GainPercent values.
						gVMain.RefreshData();
						gVMain.ExpandAllGroups();
						RecalculateGainPercent();
						gVMain.RefreshData();
						UpdateTabCaption();
					}
					finally
					{
						gridConSales.SaveLayout = true;
					}
				});

				// When processing into negative balances is not allowed, period modes check for
				// unprocessed sales documents in the range.
				if (!CafeSetup.INSTANCE.AllowProcessSalesDocumentsThatBringsToNegativeBalances)
				{
					if (barCheckItemShowSalesForPeriod.Checked || barCheckItemShowSalesPerDayForPeriod.Checked)
					{
						var existSalesDocs = ServiceClientFactory.DocumentService.ExistUnprocessedSalesDocuments(dateFrom, dateTo, null);
						var existSalesDocsResult = existSalesDocs.BackgroundCall(context);

						if (existSalesDocsResult != null && existSalesDocsResult.Value)
						{
							GuiHelper.InvokeLater(() =>
							{
								// Marks the tab caption with a warning sign and tells the user
								// about the unprocessed documents.
								TabManager.INSTANCE.SetCurrentTabCaption("/!\\ " + TabManager.INSTANCE.GetTabCaption(TabManager.INSTANCE.GetCurrentTabId()));
								GuiUtil.ShowMessageBox(this,
								String.Format(Properties.Resources.SalesReportUnprocessedAutomaticRealizationActsFound, Environment.NewLine),
									Properties.Resources.SalesReportAttention,  new[] { DialogResult.OK }, SystemIcons.Warning);
							});
						}
					}
				}

				// After a mode change the grouping is rebuilt: per-day mode groups by a visible
				// date column, other modes hide the date.
				if (reportModeChanged)
				{
					this.InvokeAction(() =>
					{
						gridConSales.SaveLayout = false;
						try
						{
							reportModeChanged = false;
							gVMain.ClearGrouping();
							if (barCheckItemShowSalesPerDayForPeriod.Checked)
							{
								cDate.VisibleIndex = 3;
								cDate.Group();
							}
							else
							{
								cDate.Visible = false;
							}
						}
						finally
						{
							// The saved layout is loaded again even if regrouping throws.
							gridConSales.LoadLayoutFromFile();
							gridConSales.SaveLayout = true;
						}
					});
				}
			}).ContinueWith(c =>
				this.InvokeAction(() =>
				{
					// Once loading ends, period modes update the chart checkbox and redraw the
					// chart; session mode has no chart.
					if (barCheckItemShowSalesPerDayForPeriod.Checked || barCheckItemShowSalesForPeriod.Checked)
					{
						UpdateCheckEditShowChartSettings();
					}
				}));

		}

		/// <summary>
		/// Shows "for date" when the period is one day, otherwise "from–to".
		/// </summary>
		private void DefaultTabCaptionUpdater()
		{
			DateTime dateFrom = periodControl.DateFrom;
			DateTime dateTo = periodControl.DateTo;
			if (dateFrom.Equals(dateTo))
			{
				var text = string.Format(Brarovo.UI.Properties.Resources.SalesReportSalesReportFor, dateFrom.ToShortDateString());
				TabManager.INSTANCE.SetCurrentTabCaption(text);
			}
			else
			{
				var text = string.Format(Brarovo.UI.Properties.Resources.SalesReportSalesReportFromTo,
					dateFrom.ToShortDateString(), dateTo.ToShortDateString());
				TabManager.INSTANCE.SetCurrentTabCaption(text);
			}
		}

		/// <summary>
		/// Does nothing when no updater was set, as in session mode.
		/// </summary>
		private void UpdateTabCaption()
		{
		    if (tabCaptionUpdater != null)
		    {
		        tabCaptionUpdater();
		    }
		}

		#region Chart

		/// <summary>
		/// Fills the two chart combo boxes: what to group by, and which value to plot.
		/// </summary>
		private void InitChartSettings()
		{
			var emptyStr = new LocalizableValue(" ");

			// A missing category or parent group is replaced by a placeholder with Guid.Empty and
			// a blank name, so such rows gather under one element when the chart groups by Id.
			var salesAggregateSeriesDataTypes = new List<SalesAggregateSeriesDataType>
			{
				new SalesAggregateSeriesDataType(cProduct.Caption, r => r.OriginalProduct),
				new SalesAggregateSeriesDataType(cProductCategory.Caption, r => r.OriginalProduct.Category ?? new ProductCategory(Guid.Empty, emptyStr)),
				new SalesAggregateSeriesDataType(
					cParent.Caption,
					r =>
					{
						ProductGroup productGroup = r.OriginalProduct.Parent;
						if (productGroup == null)
						{
							productGroup = new ProductGroup();
							productGroup.Id = Guid.Empty;
							productGroup.Name = emptyStr;
						}
						return productGroup;
					})
			};

			// The bool marks the default series value; only GrossProfit is true, so it starts
			// selected. Each entry pairs a getter with a setter that ShowPeriodSeries uses on
			// aggregated records.
			var salesSeriesDataTypes = new Dictionary<SalesSeriesDataType, bool>
			{
				{
					new SalesSeriesDataType(
						cCount,
						r => r.Count,
						(r, v) => r.Count = v),
					false
				},
				{
						new SalesSeriesDataType(
						cGain,
						r => r.Gain,
						(r, v) => r.Gain = v),
					false
				},
				{
					new SalesSeriesDataType(
						cGrossProfit,
						r => r.GrossProfit,
						(r, v) => r.GrossProfit = v),
					true
				},
				{
					new SalesSeriesDataType(
						cGrossProfitWithoutNds,
						r => r.GrossProfitWithoutNds,
						(r, v) => r.GrossProfitWithoutNds = v),
					false
				}
			};

			foreach (var salesAggregateSeriesDataType in salesAggregateSeriesDataTypes)
			{
				comboBoxEditAgregateChartDataTypes.Properties.Items.Add(salesAggregateSeriesDataType);
			}

			// Grouping by product is the initial choice.
			comboBoxEditAgregateChartDataTypes.SelectedItem =
				salesAggregateSeriesDataTypes.First(adt => adt.Name == cProduct.Caption);

			foreach (var seriesDataType in salesSeriesDataTypes)
			{
				comboBoxEditChartDataType.Properties.Items.Add(seriesDataType.Key);
			}

			// Selects the index of the first entry whose flag is true.
			comboBoxEditChartDataType.SelectedIndex = salesSeriesDataTypes.IndexOf(cdt => cdt.Value);
		}

		/// <summary>
		/// Redraws only when rows are selected, both combos have a choice and the chart is shown;
		/// showWaitForm wraps the redraw in a progress form.
		/// </summary>
		private void UpdateChart(bool showWaitForm = true)
		{
			if (gVMain.SelectedRowsCount == 0 ||
				comboBoxEditChartDataType.SelectedIndex < 0 ||
				!checkEditShowChart.Checked ||
				comboBoxEditAgregateChartDataTypes.SelectedIndex < 0)
			{
				return;
			}

			Tuple<SalesSeriesDataType, SalesAggregateSeriesDataType> settings;
			if (!GetChartUserSettings(out settings))
			{
				return;
			}

			// A wait form still open is closed first, so only one is shown at a time.
			if (showWaitForm)
			{
				CloseSplashScreenWaitForm();
				splashScreenManager.ShowWaitForm();
				UpdateChartImpl(settings);
				CloseSplashScreenWaitForm();
			}
			else
			{
				UpdateChartImpl(settings);
			}
		}

		/// <summary>
		/// Runs on the UI thread through Invoke and plots the rows whose aggregate element matches
		/// the selection.
		/// </summary>
		private void UpdateChartImpl(Tuple<SalesSeriesDataType, SalesAggregateSeriesDataType> settings)
		{
			Invoke((MethodInvoker)(() =>
			{
				// Collects distinct aggregate-element ids of the selected records; an empty
				// selection just clears the chart.
				List<Guid> ids = gVMain.GetSelectedRecordsHierarchy<SalesRecord>().Select(r => settings.Item2.AgregateElementFunc(r).Id).Distinct().ToList();

				chartControl.Series.Clear();
				if (!ids.Any())
				{
					return;
				}

				try
				{
					// Uses every grid row, not only the selected ones, that shares an element with
					// the selection, so selecting one row charts its whole category or group.
					List<SalesRecord> records = gridConSales.GetRows<SalesRecord>(false).Where(r => ids.Contains(settings.Item2.AgregateElementFunc(r).Id)).ToList();
					if (barCheckItemShowSalesPerDayForPeriod.Checked)
					{
						ShowPerDaySeries(records, settings.Item2, settings.Item1);
					}
					else
					{
						ShowPeriodSeries(records, settings.Item2, settings.Item1);
					}
				}
				catch (Exception ex)
				{
					// Any chart-building error is shown to the user and logged, not rethrown.
					GuiUtil.ShowErrorMessage(this, Brarovo.GuiCommon.Properties.Resources.ChartControlCreationErrorMessage);
					logWrapper.Log.Error(Brarovo.GuiCommon.Properties.Resources.ChartControlCreationErrorMessage, ex);
				}
				finally
				{
					// The Y-axis title names the plotted column, and the settings panel is
					// refreshed even after an error.
					var diagram = chartControl.Diagram as XYDiagram;
					if (diagram != null)
					{
						diagram.AxisY.Title.Visible = true;
						diagram.AxisY.Title.Text = settings.Item1.Column.Caption;
					}
					chartControlPanelSettings.UpdateVisibility();
				}
			}
			));
		}

		/// <summary>
		/// Waits for the form to finish closing, so a form shown right afterwards does not overlap
		/// it.
		/// </summary>
		private void CloseSplashScreenWaitForm()
		{
			if (splashScreenManager.IsSplashFormVisible)
			{
				splashScreenManager.CloseWaitForm();
				splashScreenManager.WaitForSplashFormClose();
			}
		}

		/// <summary>
		/// Returns the combo choices in settings and checks them; a missing choice focuses that
		/// combo after a warning, and session mode returns false silently.
		/// </summary>
		private bool GetChartUserSettings(out Tuple<SalesSeriesDataType, SalesAggregateSeriesDataType> settings)
		{
			var salesSeriesDataType = comboBoxEditChartDataType.Properties.Items[comboBoxEditChartDataType.SelectedIndex] as SalesSeriesDataType;
			var salesAggregateSeriesDataType = comboBoxEditAgregateChartDataTypes.SelectedItem as SalesAggregateSeriesDataType;
			// settings is set before validation, so callers receive a value even when false is
			// returned.
			settings = new Tuple<SalesSeriesDataType, SalesAggregateSeriesDataType>(salesSeriesDataType, salesAggregateSeriesDataType);

			if (salesSeriesDataType == null)
			{
				GuiUtil.ShowWarningMessage(this, Brarovo.UI.Properties.Resources.ChooseSeriesDataTypeWarningMessage, false);
				comboBoxEditChartDataType.Focus();
				return false;
			}
			if (salesAggregateSeriesDataType == null)
			{
				GuiUtil.ShowWarningMessage(this, Brarovo.UI.Properties.Resources.ChooseAgregateSeriesDataTypeWarningMessage, false);
				comboBoxEditAgregateChartDataTypes.Focus();
				return false;
			}
			// The chart is not drawn in session mode.
			if (barCheckItemShowSalesForSessions.Checked)
			{
				//В сессионном режиме график не показывается
				return false;
			}
			return true;
		}

		/// <summary>
		/// Sums the chosen value per aggregate element into one point each and writes the min and
		/// max into the chart title.
		/// </summary>
		private void ShowPeriodSeries(List<SalesRecord> records, SalesAggregateSeriesDataType agregateSeriesDataType, SalesSeriesDataType seriesDataType)
		{
			// Each group collapses into a new SalesRecord for the first row's product, with only
			// the chosen value set to the group total.
			var groupedRecords = records.ToList().GroupBy(agregateSeriesDataType.AgregateElementFunc, (group, recs) =>
			{
				var groupedEntities = recs.ToList();
				var newRec = new SalesRecord(groupedEntities.First().OriginalProduct);
				var newValue = groupedEntities.Sum(seriesDataType.GetValueFunc);
				seriesDataType.SetValueFunc(newRec, newValue);
				return newRec;
			}).ToList();

			// One series named after the aggregation, with points sorted by value.
			var series = chartControlPanelSettings.InitSeries(agregateSeriesDataType.Name, ScaleType.Auto, SeriesPointKey.Value_1);
			AddDataToSeries(series, groupedRecords, agregateSeriesDataType.AgregateElementFunc, seriesDataType.GetValueFunc);
			chartControlPanelSettings.SetVisualRangeAuto();

			// Ties are all listed: A = 100, B = 250, C = 100 gives Min = 100 ("A, C") and Max =
			// 250 ("B").
			decimal minValue = groupedRecords.Min(seriesDataType.GetValueFunc);
			decimal maxValue = groupedRecords.Max(seriesDataType.GetValueFunc);

			List<SalesRecord> minItems = groupedRecords.Where(r => seriesDataType.GetValueFunc(r) == minValue).ToList();
			List<SalesRecord> maxItems = groupedRecords.Where(r => seriesDataType.GetValueFunc(r) == maxValue).ToList();

			chartControl.Titles[0].Visible = true;
			chartControl.Titles[0].Text = string.Format(
				"{0}{1}Min = {2:N2} (\"{3}\") {4}Max = {5:N2} (\"{6}\")",
				agregateSeriesDataType.Name, Environment.NewLine,
				minValue, minItems.Select(r => agregateSeriesDataType.AgregateElementFunc(r).NameLocal).Join(", "), Environment.NewLine,
				maxValue, maxItems.Select(r => agregateSeriesDataType.AgregateElementFunc(r).NameLocal).Join(", "));
		}

		/// <summary>
		/// Draws one date-based series per aggregate element, with points in date order, and hides
		/// the min/max title.
		/// </summary>
		private void ShowPerDaySeries(List<SalesRecord> records, SalesAggregateSeriesDataType agregateSeriesDataType, SalesSeriesDataType seriesDataType)
		{
			var groupedRecords = records.ToList().GroupBy(agregateSeriesDataType.AgregateElementFunc).ToList();
			var result = groupedRecords.ToDictionary(g => g.Key, g => g.ToList());
			foreach (KeyValuePair<LocalizableNamePersistedEntity, List<SalesRecord>> kvp in result)
			{
				// Each element becomes its own series, named after it, with dates as arguments.
				Series series = chartControlPanelSettings.InitSeries(kvp.Key.NameLocal, ScaleType.DateTime, SeriesPointKey.Argument);
				AddDataToSeries(series, kvp.Value.OrderBy(r => r.Date), r => r.Date, seriesDataType.GetValueFunc);
			}

			var diagram = (XYDiagram) chartControl.Diagram;
			// Grid lines and measurement both use whole days, one point per day.
			diagram.AxisX.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Day;
			diagram.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Day;
			// The argument range comes only from records that have a date.
			chartControlPanelSettings.UpdateArgumentRange(records.Where(r => r.Date.HasValue).Select(r => r.Date.Value).ToList(), SeriesViewType.Spline);
			chartControl.Titles[0].Visible = false;
		}

		/// <summary>
		/// Pairs the X value and the Y value of each record and hands them to the settings panel,
		/// which fills the series.
		/// </summary>
		private void AddDataToSeries(Series series, IEnumerable<SalesRecord> records, Func<SalesRecord, object> xValueFunc, Func<SalesRecord, decimal> yValueFunc)
		{
			var values = new List<Tuple<object, decimal>>();
			foreach (SalesRecord record in records)
			{
				values.Add(new Tuple<object, decimal>(xValueFunc(record), yValueFunc(record)));
			}
			chartControlPanelSettings.AddDataToSeries(series, values);
		}

		#endregion // Chart

		/// <summary>
		/// Used by CreateInDateMode to set the period and switch to whole-period mode.
		/// </summary>
		void SetDates(DateTime dateFrom, DateTime dateTo)
		{
			periodControl.DateTo = dateTo;
			periodControl.DateFrom = dateFrom;
			ChangeMode(barCheckItemShowSalesForPeriod);
		}

		/// <summary>
		/// Puts the report into session mode: the period, mode and modifier controls are locked,
		/// and the period follows the sessions.
		/// </summary>
		void SetSessions(List<CloseSessionEvent> localSessionEvents)
		{
			barCheckItemShowSalesForSessions.Checked = true;
			dropDownButtonMode.Enabled = false;
			periodControl.Enabled = false;
			includeModifiers.Enabled = false;
			// Sessions are sorted by date, then by session number. The list must not be empty,
			// because First and Last are read next.
			sessionEvents = localSessionEvents.OrderBy(item => item.Date).ThenBy(item => item.SessionNumber).ToList();
			periodControl.DateFrom = sessionEvents.First().Date;
			periodControl.DateTo = sessionEvents.Last().Date;
		}

		/// <summary>
		/// Loads data and, outside session mode, switches to whole-period mode; the result is
		/// always true.
		/// </summary>
		public bool LoadData()
		{
			UpdatePeriod();
			if (sessionEvents == null)
			{
				ChangeMode(barCheckItemShowSalesForPeriod);
			}
			return true;
		}

		/// <summary>
		/// Reloads, then types the product name into the search box to narrow the grid.
		/// </summary>
		public void SelectProduct(Product product)
		{
			UpdatePeriod();
			searchTextEdit.EditValue = product.NameLocal;
		}

		/// <summary>
		/// Applies a mode: sets the dropdown caption, flags the grouping for rebuild, and sets the
		/// chart type and checkbox state.
		/// </summary>
		private void ChangeMode(BarCheckItem checkItem)
		{
			dropDownButtonMode.Text = checkItem.Caption;
			reportModeChanged = true;
			if (checkItem == barCheckItemShowSalesForPeriod || checkItem == barCheckItemShowSalesPerDayForPeriod)
			{
				periodControl.Visible = true;
				chartControlPanelSettings.IsCumulativeEnabled = (checkItem == barCheckItemShowSalesPerDayForPeriod);
				// The handler is detached while PieBarMode and CurrentType are set, so any
				// OnChartTypeChanged raised by these assignments does not call UpdateChart.
				chartControlPanelSettings.OnChartTypeChanged -= chartControlPanelSettings_OnChartTypeChanged;
				// Whole-period mode draws a pie chart per element; per-day mode draws lines over
				// time and allows the cumulative option.
				if (checkItem != barCheckItemShowSalesPerDayForPeriod)
				{
					chartControlPanelSettings.PieBarMode = true;
					chartControlPanelSettings.CurrentType = ViewTypeInfo.Pie;
				}
				else
				{
					chartControlPanelSettings.PieBarMode = false;
					chartControlPanelSettings.CurrentType = ViewTypeInfo.Line;
				}
				chartControlPanelSettings.OnChartTypeChanged += chartControlPanelSettings_OnChartTypeChanged;
				UpdateCheckEditShowChartSettings();
			}
			else
			{
				// Session mode turns the chart off and disables its checkbox.
				checkEditShowChart.Checked = checkEditShowChart.Enabled = false;
			}
		}

		/// <summary>
		/// Enables the chart checkbox only when the current mode matches the mode of the loaded
		/// data, and restores the checked state remembered for it.
		/// </summary>
		private void UpdateCheckEditShowChartSettings()
		{
			// The current state is remembered only while the checkbox is usable, so a forced
			// uncheck in another mode does not overwrite it.
			if (checkEditShowChart.Enabled)
			{
				activeModeCheckedChart = new Tuple<BarCheckItem, bool>(activeModeCheckedChart.Item1, checkEditShowChart.Checked);
			}
			checkEditShowChart.Enabled = (activeModeCheckedChart.Item1 == GetCheckedItem());
			checkEditShowChart.Checked = checkEditShowChart.Enabled && activeModeCheckedChart.Item2;
			UpdateChart();
		}

		#region Печать

		/// <summary>
		/// Groups visible non-service rows by product name into sales document lines; rate and unit
		/// cost come from the group's first row, and totals are sums.
		/// </summary>
		private static List<SalesDocumentTemplateItem> AgregateRecordsByProductForSalesDoc(IEnumerable<SalesRecord> records)
		{
			List<SalesDocumentTemplateItem> templateItems = new List<SalesDocumentTemplateItem>();

			var recordsForPrinting = records.Where(rec => rec.OriginalProduct.Type != ProductType.SERVICE);
			IEnumerable<IGrouping<string, SalesRecord>> groupedRecords = recordsForPrinting.GroupBy(rec => rec.Product);

			foreach (IGrouping<string, SalesRecord> grouping in groupedRecords)
			{
				string articleCode = grouping.First().OriginalProduct.Num; // артикул блюда
				string productName = grouping.Key; // название блюда
				decimal numberOfDishes = grouping.Sum(r => r.Count); // кол-во блюд
				decimal gain = grouping.Sum(r => r.Gain);
				decimal dishNdsRate = grouping.First().DishNdsRate; // % НДС
				decimal sumWithoutVat = grouping.Sum(r => r.GainWithOutNDS); // сумма без  НДС
				decimal sumVat = grouping.Sum(r => r.DishNds); // сумма НДС
				decimal costPrice = grouping.First().CostPrice; // себестоимость блюда
				decimal sumCostPrice = grouping.Sum(r => r.Cost); // сумма себестоимости
				// The average price is gain per dish: gain 450 over 3 dishes gives 150, and a zero
				// count gives 0.
				decimal avrPrice = numberOfDishes == decimal.Zero ? decimal.Zero : gain/numberOfDishes;
				SalesDocumentTemplateItem item = new SalesDocumentTemplateItem(articleCode,
					productName, numberOfDishes, avrPrice, gain, dishNdsRate, sumWithoutVat, sumVat, costPrice,
					sumCostPrice);
				templateItems.Add(item);
			}

			return templateItems;
		}


		/// <summary>
		/// Groups visible non-service rows by product name into OP-12 lines, numbered from 1, with
		/// amounts rounded.
		/// </summary>
		private static List<OP12TemplateItem> AgregateRecordsByProductForOp12(IEnumerable<SalesRecord> records)
		{
			List<OP12TemplateItem> templateItems = new List<OP12TemplateItem>();
			var recordsForPrinting = records.Where(rec => rec.OriginalProduct.Type != ProductType.SERVICE);
			IEnumerable<IGrouping<string, SalesRecord>> groupedRecords = recordsForPrinting.GroupBy(rec => rec.Product);
			int index = 1;

			foreach (IGrouping<string, SalesRecord> grouping in groupedRecords)
			{
				string articleCode = grouping.First().Num; // артикул блюда
				string productName = grouping.Key; // название блюда
				// Quantities use the server's rounding, money the currency precision; the unit
				// cost is rounded cost ÷ quantity, so cost 100 for 3 gives about 33.33.
				decimal numberOfDishes =
					grouping.Sum(r => r.Count).RoundAmountAsServer(); // кол-во блюд
				decimal gain =
					CurrencyHelper.MoneyPrecisionMoneyRound(grouping.Sum(r => r.Gain));
				decimal cost = CurrencyHelper.MoneyPrecisionMoneyRound(grouping.Sum(r => r.Cost));
				// The average price is taken from the first row of the group, not recalculated.
				decimal avrPrice = grouping.First().AvrPrice;

				OP12TemplateItem item =
					new OP12TemplateItem(index++, string.Empty, productName, articleCode, numberOfDishes, avrPrice, gain,
					numberOfDishes == decimal.Zero ? decimal.Zero : CurrencyHelper.MoneyPrecisionMoneyRound(cost / numberOfDishes),
					cost, 
					String.Empty);
				templateItems.Add(item);
			}

			return templateItems;
		}

		/// <summary>
		/// Copies the selected stores for print headers.
		/// </summary>
		internal List<Store> GetStoresFromFilter()
		{
			return storeSelectionControl.SelectedItems.ToList();
		}

		/// <summary>
		/// Lists distinct "point of sale (cash register)" entries joined by commas; empty outside
		/// session mode.
		/// </summary>
		internal string GetInfoPointsOfSale()
		{
			if (sessionEvents == null)
				return string.Empty;

			return
				sessionEvents.Select(
					sessionEvent =>
						String.Format("{0} ({1})", sessionEvent.PointOfSale,
							String.Format(Properties.Resources.SalesReportCashRegistry, sessionEvent.CashRegNumber))).Distinct
					().JoinWithComma();
		}

		/// <summary>
		/// Builds a session-mode report; no tab caption updater is set, so the caption is not
		/// changed on load.
		/// </summary>
		public static SalesReport CreateInSessionsMode(List<CloseSessionEvent> sessions)
        {
			var result = new SalesReport { salesDocHeaderGenerator = GenerateSessionSalesReportHeader };
			result.SetSessions(sessions);
            return result;
        }

		/// <summary>
		/// Builds a report for a fixed period in whole-period mode that updates the tab caption
		/// after each load.
		/// </summary>
		public static SalesReport CreateInDateMode(DateTime dateFrom, DateTime dateTo)
        {
			var result = new SalesReport();
			result.tabCaptionUpdater = result.DefaultTabCaptionUpdater;
			result.SetDates(dateFrom,dateTo);
            return result;
        }

        /// <summary>
        /// Builds a report for the current day with the default caption updater.
        /// </summary>
        public static SalesReport CreateInDefaultMode()
        {
            var result = new SalesReport();
            result.tabCaptionUpdater = result.DefaultTabCaptionUpdater;
            return result;
        }

		/// <summary>
		/// Builds the session print header from the organisation, its departments, the manager and
		/// the cash registers of sessionEvents.
		/// </summary>
		static SalesDocPrintHeader GenerateSessionSalesReportHeader(SalesReport context)
		{
			string organizationName, developer, leader;

			// With CompanySetup.IsRMS set, the header comes from company settings; otherwise it
			// comes from the session departments.
			if (CompanySetup.IsRMS)
			{
				organizationName = CompanySetup.INSTANCE.LegalName;
				developer = CompanySetup.INSTANCE.OrgDevelopment;
				leader = CompanySetup.INSTANCE.LeaderName;
			}
			else
			{
				// Collects the legal entities of the distinct session departments.
				var jurPersons = context.sessionEvents
				                     .Select(item => item.Department)
				                     .Distinct()
				                     .Select(dep => dep.GetJurPerson()).Distinct().ToList();

				organizationName = string.Join(", ", jurPersons.Select(jurPerson => jurPerson.NameLocal).Distinct().ToArray());

				var departments = context.sessionEvents
				           .Select(item => item.Department)
				           .Distinct().ToList();

				developer = string.Join(", ", departments.Select(dep => dep.NameLocal).ToArray());

				// A manager name is given only when exactly one legal entity is involved.
				leader = jurPersons.Count() == 1 ? jurPersons.First().LeaderName : "";
			}

			// Register numbers are formatted with the invariant culture, made distinct and joined
			// with commas.
			List<String> cashRegNums = context.sessionEvents.Select(item => item.CashRegNumber.ToString(CultureInfo.InvariantCulture)).Distinct().ToList();
			string cashReg = String.Format(Properties.Resources.SalesReportCashRegistry, String.Join(", ", cashRegNums.ToArray()));
			return new SalesDocPrintHeader(developer, organizationName, "", context.DateFrom,
				context.DateTo,
				cashReg, leader);
		}
		#endregion

		/// <summary>
		/// Disposes the component container that holds the bar managers and menus.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesReport));
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			PointSeriesLabel pointSeriesLabel1 = new PointSeriesLabel();
			SplineSeriesView splineSeriesView1 = new SplineSeriesView();
			Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap1 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
			Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap2 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
			this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
			this.gridConSales = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gVMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.cProductCategory = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cParent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cProduct = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cFullName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cFullNameEnglish = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cAvrPriceD = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cAvrPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cGainD = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cGain = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cCount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cGainWithOutNDS = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cDiscountSum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cAvrDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cCostSum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cDishNdsRate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cDishNds = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cCostPriceP = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cCostPriceNdsP = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cGrossProfit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cGrossProfitWithoutNds = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cExtraCharge = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cConception = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rtextEditConception = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.cGainPercent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cExtraChargeWithoutNds = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.comboBoxEditChartDataType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.barManagerForMode = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barCheckItemShowSalesForPeriod = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItemShowSalesPerDayForPeriod = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItemShowSalesForSessions = new DevExpress.XtraBars.BarCheckItem();
			this.barButtonItemPrintOP12 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemPrintOP2 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemPrintSalesReport = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemPrintSalesDocMenu = new DevExpress.XtraBars.BarButtonItem();
			this.comboBoxEditAgregateChartDataTypes = new DevExpress.XtraEditors.ComboBoxEdit();
			this.simpleButtonRefreshChart = new DevExpress.XtraEditors.SimpleButton();
			this.chartControlPanelSettings = new Brarovo.UI.Common.ChartControlPanelSettings();
			this.chartControl = new DevExpress.XtraCharts.ChartControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemChart = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.periodControl = new Brarovo.UI.Common.PeriodControl();
			this.dropDownButtonMode = new Brarovo.UI.BrarovoDropDownButton();
			this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.sbRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
			this.searchTextEdit = new Brarovo.Framework.UI.Common.SearchTextEdit();
			this.lbSearch = new DevExpress.XtraEditors.LabelControl();
			this.lbCookingPlace = new DevExpress.XtraEditors.LabelControl();
			this.excelExport = new Brarovo.UI.Common.ExcelExportControl();
			this.storeSelectionControl = new Brarovo.UI.Common.Controls.Stores.ChainStoreSelectionControl();
			this.documentTypesLabel = new DevExpress.XtraEditors.LabelControl();
			this.includeModifiers = new System.Windows.Forms.CheckBox();
			this.tableLayoutHeaderControlsContainer = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutHeaderControlsRow1 = new System.Windows.Forms.TableLayoutPanel();
			this.checkEditShowChart = new DevExpress.XtraEditors.CheckEdit();
			this.tableLayoutHeaderControlsRow2 = new System.Windows.Forms.TableLayoutPanel();
			this.documentTypesDropDownListSelector = new Brarovo.Framework.UI.Common.DropDownListSelector();
			this.buttonPrint = new DevExpress.XtraEditors.DropDownButton();
			this.splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Brarovo.UI.Common.Controls.Forms.ProgressWaitForm), true, true, DevExpress.XtraSplashScreen.ParentType.UserControl);
			this.popupMenuPrint = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
			this.splitContainerControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridConSales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gVMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rtextEditConception)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditChartDataType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManagerForMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAgregateChartDataTypes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).BeginInit();
			this.tableLayoutHeaderControlsContainer.SuspendLayout();
			this.tableLayoutHeaderControlsRow1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowChart.Properties)).BeginInit();
			this.tableLayoutHeaderControlsRow2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainerControl
			// 
			resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
			this.splitContainerControl.Horizontal = false;
			this.splitContainerControl.Name = "splitContainerControl";
			this.splitContainerControl.Panel1.Controls.Add(this.gridConSales);
			this.splitContainerControl.Panel1.MinSize = 100;
			resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
			this.splitContainerControl.Panel2.Controls.Add(this.layoutControl);
			resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
			this.splitContainerControl.Panel2.VisibleChanged += new System.EventHandler(this.splitContainerControl_Panel2_VisibleChanged);
			this.splitContainerControl.SplitterPosition = 341;
			// 
			// gridConSales
			// 
			this.gridConSales.ColumnsRemovingAvailable = false;
			this.gridConSales.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.gridConSales, "gridConSales");
			this.gridConSales.MainView = this.gVMain;
			this.gridConSales.MenuItemsFactory = defaultMenuItemsFactory1;
			this.gridConSales.Name = "gridConSales";
			this.gridConSales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rtextEditConception});
			this.gridConSales.RestoreLayout = true;
			this.gridConSales.ShowAddMenuItem = false;
			this.gridConSales.ShowClipboardMenu = false;
			this.gridConSales.ShowContextMenu = false;
			this.gridConSales.ShowDeleteMenuItem = false;
			this.gridConSales.ShowEditMenuItem = false;
			this.gridConSales.UseFieldChooser = true;
			this.gridConSales.UseMultyColumnSortHelper = false;
			this.gridConSales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gVMain});
			// 
			// gVMain
			// 
			this.gVMain.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.FocusedCell.BackColor")));
			this.gVMain.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.FocusedCell.ForeColor")));
			this.gVMain.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gVMain.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gVMain.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.FocusedRow.BackColor")));
			this.gVMain.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.FocusedRow.ForeColor")));
			this.gVMain.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gVMain.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gVMain.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gVMain.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
			this.gVMain.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gVMain.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.HideSelectionRow.BackColor")));
			this.gVMain.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.HideSelectionRow.ForeColor")));
			this.gVMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gVMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gVMain.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.HorzLine.BackColor")));
			this.gVMain.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.HorzLine.ForeColor")));
			this.gVMain.Appearance.HorzLine.Options.UseBackColor = true;
			this.gVMain.Appearance.HorzLine.Options.UseForeColor = true;
			this.gVMain.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.OddRow.BackColor")));
			this.gVMain.Appearance.OddRow.Options.UseBackColor = true;
			this.gVMain.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.SelectedRow.BackColor")));
			this.gVMain.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.SelectedRow.ForeColor")));
			this.gVMain.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gVMain.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gVMain.ColumnPanelRowHeight = 10;
			this.gVMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cProductCategory,
            this.cCode,
            this.cParent,
            this.cDate,
            this.cProduct,
            this.cFullName,
            this.cFullNameEnglish,
            this.cAvrPriceD,
            this.cAvrPrice,
            this.cGainD,
            this.cGain,
            this.cCount,
            this.cGainWithOutNDS,
            this.cDiscountSum,
            this.cAvrDiscount,
            this.cCostPrice,
            this.cCostSum,
            this.cDishNdsRate,
            this.cDishNds,
            this.cCostPriceP,
            this.cCostPriceNdsP,
            this.cGrossProfit,
            this.cGrossProfitWithoutNds,
            this.cExtraCharge,
            this.cConception,
            this.cGainPercent,
            this.cExtraChargeWithoutNds});
			this.gVMain.GridControl = this.gridConSales;
			resources.ApplyResources(this.gVMain, "gVMain");
			this.gVMain.Name = "gVMain";
			this.gVMain.OptionsBehavior.AutoExpandAllGroups = true;
			this.gVMain.OptionsBehavior.Editable = false;
			this.gVMain.OptionsBehavior.KeepGroupExpandedOnSorting = false;
			this.gVMain.OptionsCustomization.AllowFilter = false;
			this.gVMain.OptionsMenu.EnableColumnMenu = false;
			this.gVMain.OptionsMenu.EnableFooterMenu = false;
			this.gVMain.OptionsMenu.EnableGroupPanelMenu = false;
			this.gVMain.OptionsSelection.MultiSelect = true;
			this.gVMain.OptionsView.ColumnAutoWidth = false;
			this.gVMain.OptionsView.EnableAppearanceOddRow = true;
			this.gVMain.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.gVMain.OptionsView.ShowAutoFilterRow = true;
			this.gVMain.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gVMain.OptionsView.ShowFooter = true;
			this.gVMain.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gVMain_ShowGridMenu);
			this.gVMain.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gVMain_CustomSummaryCalculate);
			this.gVMain.EndGrouping += new System.EventHandler(this.gVMain_EndGrouping);
			// 
			// cProductCategory
			// 
			resources.ApplyResources(this.cProductCategory, "cProductCategory");
			this.cProductCategory.FieldName = "Category";
			this.cProductCategory.Name = "cProductCategory";
			this.cProductCategory.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// cCode
			// 
			resources.ApplyResources(this.cCode, "cCode");
			this.cCode.FieldName = "Num";
			this.cCode.Name = "cCode";
			// 
			// cParent
			// 
			this.cParent.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("cParent.AppearanceCell.BackColor")));
			this.cParent.AppearanceCell.Options.UseBackColor = true;
			resources.ApplyResources(this.cParent, "cParent");
			this.cParent.FieldName = "ParentGroup";
			this.cParent.Name = "cParent";
			this.cParent.OptionsColumn.AllowEdit = false;
			this.cParent.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// cDate
			// 
			this.cDate.AppearanceCell.Options.UseTextOptions = true;
			this.cDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources(this.cDate, "cDate");
			this.cDate.DisplayFormat.FormatString = "d";
			this.cDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.cDate.FieldName = "Date";
			this.cDate.Name = "cDate";
			this.cDate.OptionsColumn.AllowEdit = false;
			this.cDate.OptionsColumn.ReadOnly = true;
			// 
			// cProduct
			// 
			resources.ApplyResources(this.cProduct, "cProduct");
			this.cProduct.FieldName = "Product";
			this.cProduct.Name = "cProduct";
			this.cProduct.OptionsColumn.FixedWidth = true;
			this.cProduct.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.cProduct.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cProduct.Summary"))))});
			// 
			// cFullName
			// 
			resources.ApplyResources(this.cFullName, "cFullName");
			this.cFullName.FieldName = "ProductFullName";
			this.cFullName.Name = "cFullName";
			this.cFullName.OptionsColumn.FixedWidth = true;
			this.cFullName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.cFullName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cFullName.Summary"))))});
			// 
			// cFullNameEnglish
			// 
			resources.ApplyResources(this.cFullNameEnglish, "cFullNameEnglish");
			this.cFullNameEnglish.FieldName = "ProductEnglishFullName";
			this.cFullNameEnglish.Name = "cFullNameEnglish";
			this.cFullNameEnglish.OptionsColumn.FixedWidth = true;
			this.cFullNameEnglish.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.cFullNameEnglish.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cFullNameEnglish.Summary"))))});
			// 
			// cAvrPriceD
			// 
			this.cAvrPriceD.AppearanceCell.Options.UseTextOptions = true;
			this.cAvrPriceD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.cAvrPriceD, "cAvrPriceD");
			this.cAvrPriceD.DisplayFormat.FormatString = "n2";
			this.cAvrPriceD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cAvrPriceD.FieldName = "AvrPriceWithoutDiscount";
			this.cAvrPriceD.Name = "cAvrPriceD";
			this.cAvrPriceD.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.cAvrPriceD.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.cAvrPriceD.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cAvrPriceD.Summary"))), resources.GetString("cAvrPriceD.Summary1"), resources.GetString("cAvrPriceD.Summary2"))});
			// 
			// cAvrPrice
			// 
			this.cAvrPrice.AppearanceCell.Options.UseTextOptions = true;
			this.cAvrPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.cAvrPrice, "cAvrPrice");
			this.cAvrPrice.DisplayFormat.FormatString = "n2";
			this.cAvrPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cAvrPrice.FieldName = "AvrPrice";
			this.cAvrPrice.Name = "cAvrPrice";
			this.cAvrPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.cAvrPrice.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.cAvrPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cAvrPrice.Summary"))), resources.GetString("cAvrPrice.Summary1"), resources.GetString("cAvrPrice.Summary2"))});
			// 
			// cGainD
			// 
			this.cGainD.AppearanceCell.Options.UseTextOptions = true;
			this.cGainD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.cGainD, "cGainD");
			this.cGainD.DisplayFormat.FormatString = "n2";
			this.cGainD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cGainD.FieldName = "GainWithoutDiscount";
			this.cGainD.Name = "cGainD";
			this.cGainD.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.cGainD.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.cGainD.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cGainD.Summary"))), resources.GetString("cGainD.Summary1"), resources.GetString("cGainD.Summary2"))});
			// 
			// cGain
			// 
			this.cGain.AppearanceCell.Options.UseTextOptions = true;
			this.cGain.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.cGain, "cGain");
			this.cGain.DisplayFormat.FormatString = "n2";
			this.cGain.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cGain.FieldName = "Gain";
			this.cGain.Name = "cGain";
			this.cGain.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.cGain.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.cGain.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cGain.Summary"))), resources.GetString("cGain.Summary1"), resources.GetString("cGain.Summary2"))});
			// 
			// cCount
			// 
			this.cCount.AppearanceCell.Options.UseTextOptions = true;
			this.cCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.cCount, "cCount");
			this.cCount.DisplayFormat.FormatString = "n3";
			this.cCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cCount.FieldName = "Count";
			this.cCount.MinWidth = 60;
			this.cCount.Name = "cCount";
			this.cCount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.cCount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.cCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cCount.Summary"))), resources.GetString("cCount.Summary1"), resources.GetString("cCount.Summary2"))});
			// 
			// cGainWithOutNDS
			// 
			this.cGainWithOutNDS.AppearanceCell.Options.UseTextOptions = true;
			this.cGainWithOutNDS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.cGainWithOutNDS, "cGainWithOutNDS");
			this.cGainWithOutNDS.DisplayFormat.FormatString = "n2";
			this.cGainWithOutNDS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cGainWithOutNDS.FieldName = "GainWithOutNDS";
			this.cGainWithOutNDS.Name = "cGainWithOutNDS";
			this.cGainWithOutNDS.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.cGainWithOutNDS.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.cGainWithOutNDS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cGainWithOutNDS.Summary"))), resources.GetString("cGainWithOutNDS.Summary1"), resources.GetString("cGainWithOutNDS.Summary2"))});
			// 
			// cDiscountSum
			// 
			this.cDiscountSum.AppearanceCell.Options.UseTextOptions = true;
			this.cDiscountSum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.cDiscountSum, "cDiscountSum");
			this.cDiscountSum.DisplayFormat.FormatString = "n2";
			this.cDiscountSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cDiscountSum.FieldName = "DiscountSum";
			this.cDiscountSum.Name = "cDiscountSum";
			this.cDiscountSum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.cDiscountSum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.cDiscountSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cDiscountSum.Summary"))), resources.GetString("cDiscountSum.Summary1"), resources.GetString("cDiscountSum.Summary2"))});
			// 
			// cAvrDiscount
			// 
			this.cAvrDiscount.AppearanceCell.Options.UseTextOptions = true;
			this.cAvrDiscount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.cAvrDiscount, "cAvrDiscount");
			this.cAvrDiscount.DisplayFormat.FormatString = "p";
			this.cAvrDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cAvrDiscount.FieldName = "AvrDiscount";
			this.cAvrDiscount.Name = "cAvrDiscount";
			this.cAvrDiscount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.cAvrDiscount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.cAvrDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cAvrDiscount.Summary"))), resources.GetString("cAvrDiscount.Summary1"), resources.GetString("cAvrDiscount.Summary2"))});
			// 
			// cCostPrice
			// 
			this.cCostPrice.AppearanceCell.Options.UseTextOptions = true;
			this.cCostPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.cCostPrice, "cCostPrice");
			this.cCostPrice.DisplayFormat.FormatString = "n2";
			this.cCostPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cCostPrice.FieldName = "CostPrice";
			this.cCostPrice.Name = "cCostPrice";
			this.cCostPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.cCostPrice.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			// 
			// cCostSum
			// 
			this.cCostSum.AppearanceCell.Options.UseTextOptions = true;
			this.cCostSum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.cCostSum, "cCostSum");
			this.cCostSum.DisplayFormat.FormatString = "n2";
			this.cCostSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cCostSum.FieldName = "Cost";
			this.cCostSum.Name = "cCostSum";
			this.cCostSum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.cCostSum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.cCostSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cCostSum.Summary"))), resources.GetString("cCostSum.Summary1"), resources.GetString("cCostSum.Summary2"))});
			// 
			// cDishNdsRate
			// 
			this.cDishNdsRate.AppearanceCell.Options.UseTextOptions = true;
			this.cDishNdsRate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.cDishNdsRate, "cDishNdsRate");
			this.cDishNdsRate.DisplayFormat.FormatString = "n2";
			this.cDishNdsRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cDishNdsRate.FieldName = "DishNdsRate";
			this.cDishNdsRate.Name = "cDishNdsRate";
			this.cDishNdsRate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			// 
			// cDishNds
			// 
			this.cDishNds.AppearanceCell.Options.UseTextOptions = true;
			this.cDishNds.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.cDishNds, "cDishNds");
			this.cDishNds.DisplayFormat.FormatString = "n2";
			this.cDishNds.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cDishNds.FieldName = "DishNds";
			this.cDishNds.Name = "cDishNds";
			this.cDishNds.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.cDishNds.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.cDishNds.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cDishNds.Summary"))), resources.GetString("cDishNds.Summary1"), resources.GetString("cDishNds.Summary2"))});
			// 
			// cCostPriceP
			// 
			this.cCostPriceP.AppearanceCell.Options.UseTextOptions = true;
			this.cCostPriceP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.cCostPriceP, "cCostPriceP");
			this.cCostPriceP.DisplayFormat.FormatString = "p";
			this.cCostPriceP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cCostPriceP.FieldName = "CostPricePercent";
			this.cCostPriceP.Name = "cCostPriceP";
			this.cCostPriceP.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.cCostPriceP.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.cCostPriceP.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cCostPriceP.Summary"))), resources.GetString("cCostPriceP.Summary1"), resources.GetString("cCostPriceP.Summary2"))});
			// 
			// cCostPriceNdsP
			// 
			this.cCostPriceNdsP.AppearanceCell.Options.UseTextOptions = true;
			this.cCostPriceNdsP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.cCostPriceNdsP, "cCostPriceNdsP");
			this.cCostPriceNdsP.DisplayFormat.FormatString = "p";
			this.cCostPriceNdsP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cCostPriceNdsP.FieldName = "CostPricePercentNds";
			this.cCostPriceNdsP.Name = "cCostPriceNdsP";
			this.cCostPriceNdsP.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.cCostPriceNdsP.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.cCostPriceNdsP.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cCostPriceNdsP.Summary"))), resources.GetString("cCostPriceNdsP.Summary1"), resources.GetString("cCostPriceNdsP.Summary2"))});
			// 
			// cGrossProfit
			// 
			this.cGrossProfit.AppearanceCell.Options.UseTextOptions = true;
			this.cGrossProfit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.cGrossProfit, "cGrossProfit");
			this.cGrossProfit.DisplayFormat.FormatString = "n2";
			this.cGrossProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cGrossProfit.FieldName = "GrossProfit";
			this.cGrossProfit.MinWidth = 80;
			this.cGrossProfit.Name = "cGrossProfit";
			this.cGrossProfit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.cGrossProfit.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.cGrossProfit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cGrossProfit.Summary"))), resources.GetString("cGrossProfit.Summary1"), resources.GetString("cGrossProfit.Summary2"))});
			// 
			// cGrossProfitWithoutNds
			// 
			this.cGrossProfitWithoutNds.AppearanceCell.Options.UseTextOptions = true;
			this.cGrossProfitWithoutNds.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.cGrossProfitWithoutNds, "cGrossProfitWithoutNds");
			this.cGrossProfitWithoutNds.DisplayFormat.FormatString = "n2";
			this.cGrossProfitWithoutNds.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cGrossProfitWithoutNds.FieldName = "GrossProfitWithoutNds";
			this.cGrossProfitWithoutNds.Name = "cGrossProfitWithoutNds";
			this.cGrossProfitWithoutNds.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.cGrossProfitWithoutNds.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cGrossProfitWithoutNds.Summary"))), resources.GetString("cGrossProfitWithoutNds.Summary1"), resources.GetString("cGrossProfitWithoutNds.Summary2"))});
			// 
			// cExtraCharge
			// 
			resources.ApplyResources(this.cExtraCharge, "cExtraCharge");
			this.cExtraCharge.DisplayFormat.FormatString = "n2";
			this.cExtraCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cExtraCharge.FieldName = "ExtraCharge";
			this.cExtraCharge.Name = "cExtraCharge";
			this.cExtraCharge.OptionsColumn.AllowEdit = false;
			this.cExtraCharge.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.cExtraCharge.OptionsColumn.ReadOnly = true;
			this.cExtraCharge.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cExtraCharge.Summary"))), resources.GetString("cExtraCharge.Summary1"), resources.GetString("cExtraCharge.Summary2"))});
			// 
			// cConception
			// 
			resources.ApplyResources(this.cConception, "cConception");
			this.cConception.ColumnEdit = this.rtextEditConception;
			this.cConception.FieldName = "Conception";
			this.cConception.Name = "cConception";
			this.cConception.OptionsColumn.AllowEdit = false;
			this.cConception.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// rtextEditConception
			// 
			resources.ApplyResources(this.rtextEditConception, "rtextEditConception");
			this.rtextEditConception.Name = "rtextEditConception";
			// 
			// cGainPercent
			// 
			resources.ApplyResources(this.cGainPercent, "cGainPercent");
			this.cGainPercent.DisplayFormat.FormatString = "n2";
			this.cGainPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cGainPercent.FieldName = "GainPercent";
			this.cGainPercent.Name = "cGainPercent";
			// 
			// cExtraChargeWithoutNds
			// 
			resources.ApplyResources(this.cExtraChargeWithoutNds, "cExtraChargeWithoutNds");
			this.cExtraChargeWithoutNds.DisplayFormat.FormatString = "n2";
			this.cExtraChargeWithoutNds.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cExtraChargeWithoutNds.FieldName = "ExtraChargeWithoutNds";
			this.cExtraChargeWithoutNds.Name = "cExtraChargeWithoutNds";
			this.cExtraChargeWithoutNds.OptionsColumn.ReadOnly = true;
			this.cExtraChargeWithoutNds.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cExtraChargeWithoutNds.Summary"))), resources.GetString("cExtraChargeWithoutNds.Summary1"), resources.GetString("cExtraChargeWithoutNds.Summary2"))});
			// 
			// layoutControl
			// 
			this.layoutControl.AllowCustomizationMenu = false;
			this.layoutControl.Controls.Add(this.comboBoxEditChartDataType);
			this.layoutControl.Controls.Add(this.comboBoxEditAgregateChartDataTypes);
			this.layoutControl.Controls.Add(this.simpleButtonRefreshChart);
			this.layoutControl.Controls.Add(this.chartControlPanelSettings);
			this.layoutControl.Controls.Add(this.chartControl);
			resources.ApplyResources(this.layoutControl, "layoutControl");
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(676, 439, 425, 439);
			this.layoutControl.OptionsView.UseDefaultDragAndDropRendering = false;
			this.layoutControl.Root = this.layoutControlGroup1;
			// 
			// comboBoxEditChartDataType
			// 
			resources.ApplyResources(this.comboBoxEditChartDataType, "comboBoxEditChartDataType");
			this.comboBoxEditChartDataType.MenuManager = this.barManagerForMode;
			this.comboBoxEditChartDataType.Name = "comboBoxEditChartDataType";
			this.comboBoxEditChartDataType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditChartDataType.Properties.Buttons"))))});
			this.comboBoxEditChartDataType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditChartDataType.StyleController = this.layoutControl;
			this.comboBoxEditChartDataType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditChartDataType_SelectedIndexChanged);
			// 
			// barManagerForMode
			// 
			this.barManagerForMode.DockControls.Add(this.barDockControlTop);
			this.barManagerForMode.DockControls.Add(this.barDockControlBottom);
			this.barManagerForMode.DockControls.Add(this.barDockControlLeft);
			this.barManagerForMode.DockControls.Add(this.barDockControlRight);
			this.barManagerForMode.Form = this;
			this.barManagerForMode.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCheckItemShowSalesForPeriod,
            this.barCheckItemShowSalesPerDayForPeriod,
            this.barCheckItemShowSalesForSessions,
            this.barButtonItemPrintOP12,
            this.barButtonItemPrintOP2,
            this.barButtonItemPrintSalesReport,
            this.barButtonItemPrintSalesDocMenu});
			this.barManagerForMode.MaxItemId = 13;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			// 
			// barCheckItemShowSalesForPeriod
			// 
			resources.ApplyResources(this.barCheckItemShowSalesForPeriod, "barCheckItemShowSalesForPeriod");
			this.barCheckItemShowSalesForPeriod.Checked = true;
			this.barCheckItemShowSalesForPeriod.GroupIndex = 1;
			this.barCheckItemShowSalesForPeriod.Id = 5;
			this.barCheckItemShowSalesForPeriod.Name = "barCheckItemShowSalesForPeriod";
			this.barCheckItemShowSalesForPeriod.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_CheckedChanged);
			// 
			// barCheckItemShowSalesPerDayForPeriod
			// 
			resources.ApplyResources(this.barCheckItemShowSalesPerDayForPeriod, "barCheckItemShowSalesPerDayForPeriod");
			this.barCheckItemShowSalesPerDayForPeriod.GroupIndex = 1;
			this.barCheckItemShowSalesPerDayForPeriod.Id = 6;
			this.barCheckItemShowSalesPerDayForPeriod.Name = "barCheckItemShowSalesPerDayForPeriod";
			this.barCheckItemShowSalesPerDayForPeriod.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_CheckedChanged);
			// 
			// barCheckItemShowSalesForSessions
			// 
			resources.ApplyResources(this.barCheckItemShowSalesForSessions, "barCheckItemShowSalesForSessions");
			this.barCheckItemShowSalesForSessions.Enabled = false;
			this.barCheckItemShowSalesForSessions.GroupIndex = 1;
			this.barCheckItemShowSalesForSessions.Id = 8;
			this.barCheckItemShowSalesForSessions.Name = "barCheckItemShowSalesForSessions";
			this.barCheckItemShowSalesForSessions.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_CheckedChanged);
			// 
			// barButtonItemPrintOP12
			// 
			resources.ApplyResources(this.barButtonItemPrintOP12, "barButtonItemPrintOP12");
			this.barButtonItemPrintOP12.Id = 9;
			this.barButtonItemPrintOP12.Name = "barButtonItemPrintOP12";
			this.barButtonItemPrintOP12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintOP12_ItemClick);
			// 
			// barButtonItemPrintOP2
			// 
			resources.ApplyResources(this.barButtonItemPrintOP2, "barButtonItemPrintOP2");
			this.barButtonItemPrintOP2.Id = 10;
			this.barButtonItemPrintOP2.Name = "barButtonItemPrintOP2";
			this.barButtonItemPrintOP2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintOP2_ItemClick);
			// 
			// barButtonItemPrintSalesReport
			// 
			resources.ApplyResources(this.barButtonItemPrintSalesReport, "barButtonItemPrintSalesReport");
			this.barButtonItemPrintSalesReport.Id = 11;
			this.barButtonItemPrintSalesReport.Name = "barButtonItemPrintSalesReport";
			this.barButtonItemPrintSalesReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintSalesReport_ItemClick);
			// 
			// barButtonItemPrintSalesDocMenu
			// 
			resources.ApplyResources(this.barButtonItemPrintSalesDocMenu, "barButtonItemPrintSalesDocMenu");
			this.barButtonItemPrintSalesDocMenu.Id = 12;
			this.barButtonItemPrintSalesDocMenu.Name = "barButtonItemPrintSalesDocMenu";
			this.barButtonItemPrintSalesDocMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintSalesDocMenu_ItemClick);
			// 
			// comboBoxEditAgregateChartDataTypes
			// 
			resources.ApplyResources(this.comboBoxEditAgregateChartDataTypes, "comboBoxEditAgregateChartDataTypes");
			this.comboBoxEditAgregateChartDataTypes.Name = "comboBoxEditAgregateChartDataTypes";
			this.comboBoxEditAgregateChartDataTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAgregateChartDataTypes.Properties.Buttons"))))});
			this.comboBoxEditAgregateChartDataTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditAgregateChartDataTypes.StyleController = this.layoutControl;
			this.comboBoxEditAgregateChartDataTypes.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditAgregateChartDataTypes_SelectedIndexChanged);
			// 
			// simpleButtonRefreshChart
			// 
			resources.ApplyResources(this.simpleButtonRefreshChart, "simpleButtonRefreshChart");
			this.simpleButtonRefreshChart.Name = "simpleButtonRefreshChart";
			this.simpleButtonRefreshChart.StyleController = this.layoutControl;
			this.simpleButtonRefreshChart.Click += new System.EventHandler(this.simpleButtonRefreshChart_Click);
			// 
			// chartControlPanelSettings
			// 
			this.chartControlPanelSettings.ChartControl = this.chartControl;
			this.chartControlPanelSettings.IsChartTypeEnabled = true;
			this.chartControlPanelSettings.IsCumulative = false;
			this.chartControlPanelSettings.IsCumulativeEnabled = true;
			resources.ApplyResources(this.chartControlPanelSettings, "chartControlPanelSettings");
			this.chartControlPanelSettings.Name = "chartControlPanelSettings";
			this.chartControlPanelSettings.PieBarMode = false;
			this.chartControlPanelSettings.ShowHint = true;
			this.chartControlPanelSettings.UpdateChartTypeAutomatically = false;
			this.chartControlPanelSettings.OnCummulativeChanged += new System.EventHandler(this.chartControlPanelSettings_OnCummulativeChanged);
			this.chartControlPanelSettings.OnVisibilityChanged += new System.EventHandler(this.chartControlPanelSettings_OnVisibilityChanged);
			this.chartControlPanelSettings.OnChartTypeChanged += new System.EventHandler(this.chartControlPanelSettings_OnChartTypeChanged);
			// 
			// chartControl
			// 
			this.chartControl.CrosshairOptions.ArgumentLineColor = System.Drawing.Color.DeepSkyBlue;
			this.chartControl.CrosshairOptions.ShowOnlyInFocusedPane = false;
			this.chartControl.EmptyChartText.Text = resources.GetString("chartControl.EmptyChartText.Text");
			resources.ApplyResources(this.chartControl, "chartControl");
			this.chartControl.Name = "chartControl";
			this.chartControl.PaletteName = "Palette 1";
			this.chartControl.PaletteRepository.Add("Palette 1", new DevExpress.XtraCharts.Palette("Palette 1", DevExpress.XtraCharts.PaletteScaleMode.Repetitive, new DevExpress.XtraCharts.PaletteEntry[] {
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189))))), System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(90)))), ((int)(((byte)(136)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77))))), System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(89))))), System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(137)))), ((int)(((byte)(56)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(100)))), ((int)(((byte)(162))))), System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(69)))), ((int)(((byte)(115)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Silver, System.Drawing.Color.Silver),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(150)))), ((int)(((byte)(70))))), System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(101)))), ((int)(((byte)(9)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Red, System.Drawing.Color.Red),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Yellow, System.Drawing.Color.Yellow),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(0))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Teal, System.Drawing.Color.Teal),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(64))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Green, System.Drawing.Color.Green),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Blue, System.Drawing.Color.Blue),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))))}));
			this.chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
			this.chartControl.SeriesSorting = DevExpress.XtraCharts.SortingMode.Ascending;
			this.chartControl.SeriesTemplate.CrosshairLabelPattern = "{S} {V:N2}";
			pointSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
			pointSeriesLabel1.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
			pointSeriesLabel1.TextPattern = "{V:N2}";
			this.chartControl.SeriesTemplate.Label = pointSeriesLabel1;
			this.chartControl.SeriesTemplate.LegendTextPattern = "{V:N2}";
			this.chartControl.SeriesTemplate.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Ascending;
			this.chartControl.SeriesTemplate.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
			this.chartControl.SeriesTemplate.View = splineSeriesView1;
			this.chartControl.SmallChartText.Text = resources.GetString("chartControl.SmallChartText.Text");
			DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
			resources.ApplyResources(chartTitle1, "chartTitle1");
			chartTitle1.Visible = false;
			chartTitle1.WordWrap = true;
			this.chartControl.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
			// 
			// layoutControlGroup1
			// 
			resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemChart,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem2});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(997, 254);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItemChart
			// 
			resources.ApplyResources(this.layoutControlItemChart, "layoutControlItemChart");
			this.layoutControlItemChart.Control = this.chartControl;
			this.layoutControlItemChart.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemChart.MinSize = new System.Drawing.Size(798, 222);
			this.layoutControlItemChart.Name = "layoutControlItemChart";
			this.layoutControlItemChart.Size = new System.Drawing.Size(827, 254);
			this.layoutControlItemChart.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemChart.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemChart.TextToControlDistance = 0;
			this.layoutControlItemChart.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
			this.layoutControlItem1.Control = this.chartControlPanelSettings;
			this.layoutControlItem1.Location = new System.Drawing.Point(827, 106);
			this.layoutControlItem1.MaxSize = new System.Drawing.Size(170, 0);
			this.layoutControlItem1.MinSize = new System.Drawing.Size(170, 148);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(170, 148);
			this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextToControlDistance = 0;
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
			this.layoutControlItem3.Control = this.simpleButtonRefreshChart;
			this.layoutControlItem3.Location = new System.Drawing.Point(827, 80);
			this.layoutControlItem3.MaxSize = new System.Drawing.Size(170, 26);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(170, 26);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(170, 26);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextToControlDistance = 0;
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
			this.layoutControlItem5.Control = this.comboBoxEditAgregateChartDataTypes;
			this.layoutControlItem5.Location = new System.Drawing.Point(827, 0);
			this.layoutControlItem5.MaxSize = new System.Drawing.Size(170, 40);
			this.layoutControlItem5.MinSize = new System.Drawing.Size(170, 40);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(170, 40);
			this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem5.TextSize = new System.Drawing.Size(152, 13);
			// 
			// layoutControlItem2
			// 
			resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
			this.layoutControlItem2.Control = this.comboBoxEditChartDataType;
			this.layoutControlItem2.Location = new System.Drawing.Point(827, 40);
			this.layoutControlItem2.MaxSize = new System.Drawing.Size(170, 40);
			this.layoutControlItem2.MinSize = new System.Drawing.Size(170, 40);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(170, 40);
			this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem2.TextSize = new System.Drawing.Size(152, 13);
			// 
			// periodControl
			// 
			resources.ApplyResources(this.periodControl, "periodControl");
			this.periodControl.CurrentPeriodOnly = false;
			this.periodControl.CustomPeriodsVisible = true;
			this.periodControl.DateFrom = new System.DateTime(2006, 10, 31, 0, 0, 0, 0);
			this.periodControl.DateFromEnabled = true;
			this.periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
			this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.periodControl.DateTo = new System.DateTime(2006, 10, 31, 0, 0, 0, 0);
			this.periodControl.DateToEnabled = true;
			this.periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
			this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.periodControl.Name = "periodControl";
			this.periodControl.PeriodLabelVisible = true;
			this.periodControl.ShowCurrentPeriod = false;
			this.periodControl.ShowTime = false;
			this.periodControl.VerticalLayout = false;
			// 
			// dropDownButtonMode
			// 
			resources.ApplyResources(this.dropDownButtonMode, "dropDownButtonMode");
			this.dropDownButtonMode.Appearance.Options.UseTextOptions = true;
			this.dropDownButtonMode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.dropDownButtonMode.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.dropDownButtonMode.DropDownControl = this.popupMenu;
			this.dropDownButtonMode.Name = "dropDownButtonMode";
			// 
			// popupMenu
			// 
			this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowSalesForPeriod, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowSalesPerDayForPeriod),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowSalesForSessions)});
			this.popupMenu.Manager = this.barManagerForMode;
			this.popupMenu.Name = "popupMenu";
			// 
			// sbRefresh
			// 
			resources.ApplyResources(this.sbRefresh, "sbRefresh");
			this.sbRefresh.Name = "sbRefresh";
			subscribedControlWrap1.SubscribedControl = this.periodControl;
			subscribedControlWrap2.SubscribedControl = this.dropDownButtonMode;
			this.sbRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
        subscribedControlWrap1,
        subscribedControlWrap2};
			this.sbRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.Question;
			this.sbRefresh.Click += new System.EventHandler(this.sbRefresh_Click);
			// 
			// searchTextEdit
			// 
			resources.ApplyResources(this.searchTextEdit, "searchTextEdit");
			this.searchTextEdit.Grid = this.gridConSales;
			this.searchTextEdit.Name = "searchTextEdit";
			this.searchTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.searchTextEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("searchTextEdit.Properties.Appearance.BackColor")));
			this.searchTextEdit.Properties.Appearance.Options.UseBackColor = true;
			// 
			// lbSearch
			// 
			resources.ApplyResources(this.lbSearch, "lbSearch");
			this.lbSearch.Name = "lbSearch";
			// 
			// lbCookingPlace
			// 
			resources.ApplyResources(this.lbCookingPlace, "lbCookingPlace");
			this.lbCookingPlace.Name = "lbCookingPlace";
			// 
			// excelExport
			// 
			resources.ApplyResources(this.excelExport, "excelExport");
			this.excelExport.DataSource = this.gridConSales;
			this.excelExport.Name = "excelExport";
			this.excelExport.BeforeExport += new System.Action(this.excelExport_BeforeExport);
			// 
			// storeSelectionControl
			// 
			resources.ApplyResources(this.storeSelectionControl, "storeSelectionControl");
			this.storeSelectionControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("storeSelectionControl.Appearance.BackColor")));
			this.storeSelectionControl.Appearance.Options.UseBackColor = true;
			this.storeSelectionControl.IsNeedSelectAll = false;
			this.storeSelectionControl.Name = "storeSelectionControl";
			this.storeSelectionControl.NeedCheckAll = false;
			// 
			// documentTypesLabel
			// 
			resources.ApplyResources(this.documentTypesLabel, "documentTypesLabel");
			this.documentTypesLabel.Name = "documentTypesLabel";
			this.documentTypesLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.documentTypesLabel_MouseClick);
			// 
			// includeModifiers
			// 
			resources.ApplyResources(this.includeModifiers, "includeModifiers");
			this.includeModifiers.Name = "includeModifiers";
			this.includeModifiers.UseVisualStyleBackColor = true;
			// 
			// tableLayoutHeaderControlsContainer
			// 
			resources.ApplyResources(this.tableLayoutHeaderControlsContainer, "tableLayoutHeaderControlsContainer");
			this.tableLayoutHeaderControlsContainer.Controls.Add(this.tableLayoutHeaderControlsRow1, 0, 0);
			this.tableLayoutHeaderControlsContainer.Controls.Add(this.tableLayoutHeaderControlsRow2, 0, 1);
			this.tableLayoutHeaderControlsContainer.Name = "tableLayoutHeaderControlsContainer";
			// 
			// tableLayoutHeaderControlsRow1
			// 
			resources.ApplyResources(this.tableLayoutHeaderControlsRow1, "tableLayoutHeaderControlsRow1");
			this.tableLayoutHeaderControlsRow1.Controls.Add(this.sbRefresh, 3, 0);
			this.tableLayoutHeaderControlsRow1.Controls.Add(this.periodControl, 0, 0);
			this.tableLayoutHeaderControlsRow1.Controls.Add(this.storeSelectionControl, 2, 0);
			this.tableLayoutHeaderControlsRow1.Controls.Add(this.lbCookingPlace, 1, 0);
			this.tableLayoutHeaderControlsRow1.Controls.Add(this.excelExport, 5, 0);
			this.tableLayoutHeaderControlsRow1.Controls.Add(this.checkEditShowChart, 4, 0);
			this.tableLayoutHeaderControlsRow1.Name = "tableLayoutHeaderControlsRow1";
			// 
			// checkEditShowChart
			// 
			resources.ApplyResources(this.checkEditShowChart, "checkEditShowChart");
			this.checkEditShowChart.AutoSizeInLayoutControl = true;
			this.checkEditShowChart.Name = "checkEditShowChart";
			this.checkEditShowChart.Properties.Caption = resources.GetString("checkEditShowChart.Properties.Caption");
			this.checkEditShowChart.CheckedChanged += new System.EventHandler(this.checkEditShowChart_CheckedChanged);
			// 
			// tableLayoutHeaderControlsRow2
			// 
			resources.ApplyResources(this.tableLayoutHeaderControlsRow2, "tableLayoutHeaderControlsRow2");
			this.tableLayoutHeaderControlsRow2.Controls.Add(this.lbSearch, 0, 0);
			this.tableLayoutHeaderControlsRow2.Controls.Add(this.includeModifiers, 5, 0);
			this.tableLayoutHeaderControlsRow2.Controls.Add(this.searchTextEdit, 1, 0);
			this.tableLayoutHeaderControlsRow2.Controls.Add(this.documentTypesLabel, 3, 0);
			this.tableLayoutHeaderControlsRow2.Controls.Add(this.dropDownButtonMode, 2, 0);
			this.tableLayoutHeaderControlsRow2.Controls.Add(this.documentTypesDropDownListSelector, 4, 0);
			this.tableLayoutHeaderControlsRow2.Controls.Add(this.buttonPrint, 6, 0);
			this.tableLayoutHeaderControlsRow2.Name = "tableLayoutHeaderControlsRow2";
			// 
			// documentTypesDropDownListSelector
			// 
			resources.ApplyResources(this.documentTypesDropDownListSelector, "documentTypesDropDownListSelector");
			this.documentTypesDropDownListSelector.IsNeedSelectAll = false;
			this.documentTypesDropDownListSelector.Name = "documentTypesDropDownListSelector";
			this.documentTypesDropDownListSelector.NeedCheckAll = false;
			// 
			// buttonPrint
			// 
			resources.ApplyResources(this.buttonPrint, "buttonPrint");
			this.buttonPrint.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
			this.buttonPrint.DropDownControl = this.popupMenuPrint;
			this.buttonPrint.MenuManager = this.barManagerForMode;
			this.buttonPrint.Name = "buttonPrint";
			// 
			// popupMenuPrint
			// 
			this.popupMenuPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintOP12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintOP2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintSalesReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintSalesDocMenu)});
			this.popupMenuPrint.Manager = this.barManagerForMode;
			this.popupMenuPrint.Name = "popupMenuPrint";
			// 
			// SalesReport
			// 
			this.Controls.Add(this.splitContainerControl);
			this.Controls.Add(this.tableLayoutHeaderControlsContainer);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "SalesReport";
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
			this.splitContainerControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridConSales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gVMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rtextEditConception)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditChartDataType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManagerForMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAgregateChartDataTypes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).EndInit();
			this.tableLayoutHeaderControlsContainer.ResumeLayout(false);
			this.tableLayoutHeaderControlsRow1.ResumeLayout(false);
			this.tableLayoutHeaderControlsRow1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowChart.Properties)).EndInit();
			this.tableLayoutHeaderControlsRow2.ResumeLayout(false);
			this.tableLayoutHeaderControlsRow2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Owns the components created with it, such as the bar manager and popup menus, and is
		/// disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private GridColumn cAvrDiscount;
		private GridColumn cAvrPrice;
		private GridColumn cAvrPriceD;
		private GridColumn cCode;
		private GridColumn cCostPrice;
		private GridColumn cCostPriceP;
		private GridColumn cCostPriceNdsP;
		private GridColumn cCostSum;
		/// <summary>
		/// Its FieldName keys the Count summary and the chart series value for quantity.
		/// </summary>
		private GridColumn cCount;
		private GridColumn cDiscountSum;
		private GridColumn cDishNds;
		private GridColumn cDishNdsRate;
		private GridColumn cExtraCharge;
		/// <summary>
		/// Source of gainSummatyItem and of the gain sort in item_Click.
		/// </summary>
		private GridColumn cGain;
		private GridColumn cGainD;
		private GridColumn cGrossProfit;
		private GridColumn cGrossProfitWithoutNds;
		private GridColumn cParent;
		private GridColumn cProduct;
		private GridColumn cProductCategory;
		private Brarovo.UI.Common.ExcelExportControl excelExport;
		/// <summary>
		/// Shows recordList through gVMain and controls layout saving through SaveLayout.
		/// </summary>
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridConSales;
		/// <summary>
		/// Multi-select is on; the selected rows decide which elements the chart draws.
		/// </summary>
		private GridView gVMain;
		private LabelControl lbCookingPlace;
		private LabelControl lbSearch;
		/// <summary>
		/// Supplies the dates for loading, captions and print headers; disabled in session mode.
		/// </summary>
		private Brarovo.UI.Common.PeriodControl periodControl;
		/// <summary>
		/// Refresh button that reloads through sbRefresh_Click; it watches the period control and
		/// the mode dropdown.
		/// </summary>
		private Brarovo.Framework.UI.Common.ActiveButton sbRefresh;
		private Brarovo.Framework.UI.Common.SearchTextEdit searchTextEdit;
		/// <summary>
		/// Its selected stores set the stores and departments passed to the service and the print
		/// headers.
		/// </summary>
		private Brarovo.UI.Common.Controls.Stores.ChainStoreSelectionControl storeSelectionControl;
		/// <summary>
		/// Shows the current mode caption and opens the menu of the three mode items.
		/// </summary>
		private BrarovoDropDownButton dropDownButtonMode;
		private DevExpress.XtraBars.PopupMenu popupMenu;
		private BarManager barManagerForMode;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		/// <summary>
		/// The three mode items share one group index, so only one is checked at a time;
		/// whole-period mode starts checked.
		/// </summary>
		private BarCheckItem barCheckItemShowSalesForPeriod;
		/// <summary>
		/// Grouped and shown only in per-day mode, otherwise hidden after a mode change.
		/// </summary>
		private GridColumn cDate;
		/// <summary>
		/// Shows the progress form while the chart is rebuilt.
		/// </summary>
		private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
		private BarCheckItem barCheckItemShowSalesPerDayForPeriod;
		private GridColumn cConception;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtextEditConception;
		private GridColumn cGainWithOutNDS;
		/// <summary>
		/// Disabled in the menu and checked only by SetSessions.
		/// </summary>
		private BarCheckItem barCheckItemShowSalesForSessions;
		private GridColumn cGainPercent;
		private GridColumn cExtraChargeWithoutNds;
		private LabelControl documentTypesLabel;
		private GridColumn cFullName;
		private GridColumn cFullNameEnglish;
	    /// <summary>
	    /// Its state is sent to the service in both period modes; disabled in session mode.
	    /// </summary>
	    private CheckBox includeModifiers;
		protected TableLayoutPanel tableLayoutHeaderControlsContainer;
		protected TableLayoutPanel tableLayoutHeaderControlsRow1;
		protected TableLayoutPanel tableLayoutHeaderControlsRow2;
        /// <summary>
        /// Its selection decides which document types are loaded; all are selected at start.
        /// </summary>
        private Brarovo.Framework.UI.Common.DropDownListSelector documentTypesDropDownListSelector;
		/// <summary>
		/// Panel 1 holds the grid and panel 2 the chart layout; the chart checkbox sets which
		/// panels are visible.
		/// </summary>
		private SplitContainerControl splitContainerControl;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private Brarovo.UI.Common.ChartControlPanelSettings chartControlPanelSettings;
		/// <summary>
		/// Its first title holds the min/max text in whole-period mode and is hidden otherwise.
		/// </summary>
		private ChartControl chartControl;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemChart;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private SimpleButton simpleButtonRefreshChart;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private ComboBoxEdit comboBoxEditAgregateChartDataTypes;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		/// <summary>
		/// Shows or hides the chart panel; enabled only while the mode matches the loaded data.
		/// </summary>
		private CheckEdit checkEditShowChart;
		private ComboBoxEdit comboBoxEditChartDataType;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.DropDownButton buttonPrint;
		/// <summary>
		/// Print items in the print dropdown; OP-12 and OP-2 are shown only when the licence module
		/// is present.
		/// </summary>
		private BarButtonItem barButtonItemPrintOP12;
		private DevExpress.XtraBars.PopupMenu popupMenuPrint;
		private BarButtonItem barButtonItemPrintOP2;
		private BarButtonItem barButtonItemPrintSalesReport;
		private BarButtonItem barButtonItemPrintSalesDocMenu;


	}
}
