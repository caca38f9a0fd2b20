/*
 * Shows a store turnover report. For a chosen period, set of stores, product category and optional
 * supplier, it fetches a StoreTurnoverReport from the server in a background task, draws it in a
 * banded grid, and offers drill-down, printing and Excel export. Refresh is the single load path.
 * It keeps the result in ServerReport, which the cell styler, the record converters and the print
 * methods later read by column code, such as "start_amount" or "end_sum". The view combo switches
 * between a classic layout and an extended one with more movement kinds. Two check items in the
 * view menu toggle the NDS and sum columns, and their states are saved to Config.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Licensing;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Documents.OP9;
using Brarovo.UI.PrintTemplates.Headers;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.PrintTemplates.Reports.GoodsMove;
using Brarovo.UI.PrintTemplates.Utils;
using Brarovo.UI.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Brarovo.UI
{
	public partial class GoodsMove : XtraUserControl
	{
		/// <summary>
		/// Alpha used by CombineColors for the blended background of a focused alert row.
		/// </summary>
		private const int alphaPercent = 85;

		/// <summary>
		/// Licence module id checked in popupMenuActions_BeforePopup; the OP9 print item is listed
		/// only when the licence contains this module.
		/// </summary>
		private const int StoresFinancialReportingModuleId = 21073802;

		/// <summary>
		/// Red serves two purposes: as the background of rows with a cost correction, and as the
		/// text colour of negative closing amounts.
		/// </summary>
		private readonly Color colorAlertRecord = Color.Red;

		/// <summary>
		/// Fills the template sub-menu of the actions popup with store-move templates; it is
		/// rebuilt each time the popup opens.
		/// </summary>
		private readonly PrintTemplateMenuBuilder templateMenuBuilder = new PrintTemplateMenuBuilder(TemplateModelType.StoreMove);

		private LabelControl lbSearch;

		private ActiveButton sbRefresh;

		private LabelControl labelStore;

		private LabelControl labelCategory;

		private BrarovoCompletion rcCategory;

		private PeriodControl periodControl;

		private ReportControl reportControl;

		private SearchTextEdit searchTextEdit;

		private StoreSelectionControl storeSelectionControl;

		private LabelControl labelControl3;

		private LabelControl labelControl2;

		private LabelControl labelControl1;

		private CheckEdit checkCounteragentFilter;

		private BrarovoCompletion completionCounteragent;

		protected TableLayoutPanel tableLayoutHeaderControlsRow1;

		protected TableLayoutPanel tableLayoutHeaderControlsRow2;

		private TableLayoutPanel tableLayoutPanelFooter;

		private LabelControl labelView;

		private ComboBoxEdit comboBoxView;

		private DropDownButton buttonActions;

		private PopupMenu popupMenuActions;

		/// <summary> 
		/// Требуется переменная конструктора.
		/// </summary>
		private IContainer components;

		private BarManager barManager;

		private BarButtonItem barButtonItemPrintWithoutTaxes;

		private BarButtonItem barButtonItemPrintWithTaxes;

		private BarButtonItem barButtonItemPrintOrderBlank;

		private BarButtonItem barButtonItemPrintOp9;

		private BarButtonItem barButtonItemPrintWithPrices;

		private BarButtonItem barButtonItemExcel;

		private BarSubItem barSubItemTemplates;

		private DropDownButton buttonView;

		private PopupMenu popupMenuViews;

		private BarCheckItem barCheckItemShowNds;

		private BarCheckItem barCheckItemShowAmount;

		/// <summary>
		/// Last report returned by the server. Refresh sets it from the background task, and
		/// styling, conversion and printing read it. It is null until the first load completes.
		/// </summary>
		private StoreTurnoverReport ServerReport { get; set; }

		public DateTime DateFrom
		{
			get
			{
				return periodControl.DateFrom;
			}
			set
			{
				periodControl.DateFrom = value;
			}
		}

		public DateTime DateTo
		{
			get
			{
				return periodControl.DateTo;
			}
			set
			{
				periodControl.DateTo = value;
			}
		}

		/// <summary>
		/// Null when the completion has no value, which the print methods turn into the
		/// all-categories caption.
		/// </summary>
		public ProductCategory Category => (ProductCategory)rcCategory.EditValue;

		/// <summary>
		/// Builds a new list on each read, so code that checks Any() and then uses Stores queries
		/// the selection twice.
		/// </summary>
		public List<Store> Stores => storeSelectionControl.SelectedItems.ToList();

		/// <summary>
		/// Index 0 is the classic layout and index 1 the extended one; the combo holds exactly
		/// these two items. The choice decides which server columns exist and which template
		/// classes the print methods use.
		/// </summary>
		private bool IsClassicView => comboBoxView.SelectedIndex == 0;

		/// <summary>
		/// Конструктор
		/// </summary>
		public GoodsMove()
		{
			InitializeComponent();

			// Returns before any data or Config access so the control can be hosted at design time
			// without a backend.
			if (VsHelper.IsDesigntime)
			{
				return;
			}

			reportControl.InitLayoutHelper(null);

			reportControl.MoneyFormat = CurrencyHelper.GetFormat();

			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			UpdateStyles();

			sbRefresh.Click += sbRefresh_Click;

			rcCategory.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateProductCategoryIncludindAll();

			// A missing config value counts as checked, so NDS and sum columns both show on first
			// use.
			barCheckItemShowNds.Checked = Config.GoodsMoveShowNds == null || Config.GoodsMoveShowNds.Value;
			barCheckItemShowAmount.Checked = Config.GoodsMoveShowAmount == null || Config.GoodsMoveShowAmount.Value;

			// Applies the initial check states to the tax print items before any menu is opened.
			OnItemViewCheckedChanged();

			Load += GoodsMove_Load;

			storeSelectionControl.InitData();

			completionCounteragent.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateSupplier(
				includeDeleted: true, includeJournalRecords: false, excludeAll: false);

			// Keeps the store list in step with stores inserted or deleted elsewhere; see
			// OnStoreUpdated.
			this.SubscribeEntityListener<Store>(OnStoreUpdated);

			// The search box works on the report grid; its searchable columns are re-added after
			// each rebuild in Refresh.
			searchTextEdit.Grid = reportControl.GridControl;

			if (!CompanySetup.IsRMS)
			{
				// Price printing is offered only in the RMS setup; PrintGoodsMoveWithPricesReport
				// repeats the same check.
				barButtonItemPrintWithPrices.Enabled = false;
			}

			sbRefresh.NoChanged();
		}

		public bool LoadData()
		{
			// Loads with default arguments: a period ending today and starting a week earlier, the
			// current store selection, and no product to highlight.
			return LoadData(null, null, null, null);
		}

		public bool LoadData(DateTime? from, DateTime? to, Product product, IEnumerable<Store> storeFilter)
		{
			// DateTo is set first because the default start depends on it. With both arguments
			// null, DateTo becomes today's date at midnight and DateFrom seven days before that.
			DateTo = to ?? DateTime.Now.Date;
			DateFrom = from ?? DateTo.AddDays(-7);

			if (storeFilter != null)
			{
				// A null filter keeps whatever stores are already chosen in the control.
				storeSelectionControl.SelectedItems = storeFilter.ToList();
			}

			// This first load closes the tab if the user cancels it, and it reapplies column
			// visibility from Config. The continuation runs after the background task ends. A
			// cancelled task skips product selection, and the UI work is sent back through
			// InvokeAction.
			Refresh(prevTask =>
			{
				if (prevTask.Status == TaskStatus.Canceled)
				{
					return;
				}

				this.InvokeAction(() =>
				{
					if (product != null)
					{
						SelectProduct(product);
					}
					sbRefresh.NoChanged();
				});
			}, true, true);

			// Always returns true; the load itself finishes asynchronously.
			return true;
		}

		private void SelectProduct(Product product)
		{
			if (ServerReport == null)
			{
				return;
			}

			// If any report row holds the product, its name goes into the search box bound to the
			// grid. Otherwise the user is told the product had no movement in the period.
			if (ServerReport.Rows.Cast<ReportRow>().Any(reportRow => GetRowColumnProduct(reportRow).Equals(product)))
			{
				searchTextEdit.Text = product.NameLocal;
				return;
			}

			GuiUtil.ShowInfoMessage(this, string.Format(Resources.GoodsMoveNoMoveByPositionFromTo,
				product.NameLocal, DateFrom.ToShortDateString(), DateTo.ToShortDateString()));
		}

		private void OpenProductMoveReport(ReportRow row)
		{
			// Uses the interval the server reported rather than the current date controls, so the
			// drill-down matches the loaded data even if the period was edited afterwards.
			var product = GetRowColumnProduct(row);
			((IStoreCommon)StoreCommonInstance.INSTANCE).OpenDetailMoveReport(
				product,
				Stores,
				ServerReport.ReportInterval.From.GetValueOrFakeDefault(),
				ServerReport.ReportInterval.To.GetValueOrFakeDefault());
		}

		private void OpenIngredientEntryReport(ReportRow row)
		{
			// Like OpenProductMoveReport, takes the product from the row and the date from the
			// loaded report; only the report's start date is passed.
			var product = GetRowColumnProduct(row);
			((IStoreCommon)StoreCommonInstance.INSTANCE).OpenIngredientEntryForProduct(
				product,
				ServerReport.ReportInterval.From.GetValueOrFakeDefault());
		}

		private void barButtonItemExcel_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Nothing is exported while no store is selected.
			if (!Stores.Any())
			{
				return;
			}

			// Exports the grid together with three header lines: the period text, the store list
			// and the category text.
			var excelExportParams = new ExcelExportParams
			{
				DataSource = reportControl.GridControl,
				HeaderDetails = new[]
				{
					periodControl.ToString(),
					$"{labelStore.Text}: {Stores.AsString()}",
					$"{labelCategory.Text}: {rcCategory.Text}"
				}
			};

			ExcelExport.Export(excelExportParams);
		}

		private void barButtonItemPrintWithTaxes_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrintGoodsMoveReport(true);
		}

		private void barButtonItemPrintWithoutTaxes_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrintGoodsMoveReport(false);
		}

		private void barButtonItemPrintOrderBlank_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrintOrderBlank();
		}

		private void barButtonItemPrintWithPrices_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrintGoodsMoveWithPricesReport();
		}

		private void barButtonItemPrintOp9_ItemClick(object sender, ItemClickEventArgs e)
		{
			// OP9 legal details come from a single legal entity. With zero or several selected,
			// the classification codes and the manager name are empty strings.
			var controlWrapper = new StoreSelectionControlWrapper(storeSelectionControl);

			var jurPersons = controlWrapper.SelectedJurPersons.ToList();
			var economicActivityClassificationCode = jurPersons.Count == 1 ? jurPersons.Single().EconomicActivityClassificationCode : "";
			var managementTypeCode = jurPersons.Count == 1 ? jurPersons.Single().BusinessClassificationCode : "";
			var worksManagerName = jurPersons.Count == 1 ? jurPersons.Single().WorksManagerName : "";

			var reportData = new OP9TemplateProperties(
				PrintTemplateHeaderSettingsHelper.Create(controlWrapper.SelectedStores),
				managementTypeCode,
				economicActivityClassificationCode,
				DateFrom,
				DateTo,
				worksManagerName);
			// The received quantity adds invoice and inventory surplus amounts; for example, 10 by
			// invoice plus 2 surplus gives 12. Missing cell values count as 0 through
			// GetRowColumnDecimal.
			var items = reportControl.GridControl.GetRows<ReportControlRecord>()
				.Select(r => new OP9TemplateItem(
					GetRowColumnString(r.Row, "product"),
					GetRowColumnString(r.Row, "code"),
					GetRowColumnString(r.Row, "measureUnit"),
					GetRowColumnDecimal(r.Row, "start_amount"),
					GetRowColumnDecimal(r.Row, "start_sum"),
					GetRowColumnDecimal(r.Row, "invoice_amount") + GetRowColumnDecimal(r.Row, "inventorySurplus_amount"),
					GetRowColumnDecimal(r.Row, "transfer_amount"),
					GetRowColumnDecimal(r.Row, "writeoff_amount"),
					GetRowColumnDecimal(r.Row, "writeoff_sum"),
					GetRowColumnDecimal(r.Row, "inventoryShortage_amount"),
					GetRowColumnDecimal(r.Row, "inventoryShortage_sum"),
					GetRowColumnDecimal(r.Row, "end_amount"),
					GetRowColumnDecimal(r.Row, "end_sum")))
				.ToList();
			var container = new OP9TemplateContainer(reportData, items);
			PrintTemplateProvider.Instance.ShowReport(container);
		}

		private void GoodsMove_Load(object sender, EventArgs e)
		{
			sbRefresh.NoChanged();
		}

		/// <summary>
		/// A manual refresh keeps the tab open on cancel and does not reapply column visibility
		/// from Config.
		/// </summary>
		private void sbRefresh_Click(object sender, EventArgs e)
		{
			Refresh(null, false, false);
		}

		private void barCheckItemShowNds_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Updates the availability of the tax print items immediately; the refresh then saves
			// the new state to Config and reapplies column visibility.
			OnItemViewCheckedChanged();
			// updateColumnsFromConfig: true - когда просто данные не надо обновлять Config
			Refresh(null, false, true);
		}

		private void barCheckItemShowAmount_ItemClick(object sender, ItemClickEventArgs e)
		{
			OnItemViewCheckedChanged();
			// updateColumnsFromConfig: true - когда просто данные не надо обновлять Config
			Refresh(null, false, true);
		}

		private void OnItemViewCheckedChanged()
		{
			// The two tax print items are enabled only when both NDS and sums are shown; otherwise
			// the actions button tooltip states that requirement.
			var enableReport = barCheckItemShowNds.Checked && barCheckItemShowAmount.Checked;

			barButtonItemPrintWithoutTaxes.Enabled =
				barButtonItemPrintWithTaxes.Enabled = enableReport;

			buttonActions.ToolTip = !enableReport ? Resources.AmountAndNdsIsNecessaryForReportPrinting : string.Empty;
		}

		private void OnStoreUpdated(Store store, EntityEventType eventType)
		{
			// Edits a copy and assigns it back, so the control receives a whole new list rather
			// than a changed one.
			var items = storeSelectionControl.Items.ToList();
			switch (eventType)
			{
				case EntityEventType.INSERT:
					// A repeated insert notification for a store already listed returns without
					// touching the control.
					if (!items.Contains(store))
					{
						items.Add(store);
					}
					else
					{
						return;
					}
					break;

				case EntityEventType.UPDATE:
					// An update matters only when it marks a listed store as deleted, which
					// removes it. An update that un-deletes a store does not add it back.
					if (!store.Deleted || !items.Contains(store))
					{
						return;
					}
					items.Remove(store);
					break;

				default:
					// Any other event type leaves the list unchanged.
					return;
			}

			storeSelectionControl.Items = items;
		}

		private void OnRowDoubleClick(object sender, EventArgs e, BrarovoReport report, ReportRow row)
		{
			// Event args that are not mouse args still open the report; only a mouse click with a
			// button other than the left one is ignored.
			var mouseArgs = e as MouseEventArgs;
			if (mouseArgs != null && mouseArgs.Button != MouseButtons.Left)
			{
				return;
			}
			OpenProductMoveReport(row);
		}

		private void reportControl_ShowContexMenu(object sender, PopupMenuShowingEventArgs e, BrarovoReport report, ReportRow row, DataSetColumn column)
		{
			var productMoveReportItem = new DXMenuItem(Resources.GoodsMoveProductMoveReport, (menuSender, menuArgs) => OpenProductMoveReport(row));
			var ingredientEntryReportItem = new DXMenuItem(Resources.GoodsMoveIngredientEntryReport, (menuSender, menuArgs) => OpenIngredientEntryReport(row));

			// Replaces the grid's own context menu items with the two drill-down reports for the
			// clicked row.
			e.Menu.Items.Clear();
			e.Menu.Items.Add(productMoveReportItem);
			e.Menu.Items.Add(ingredientEntryReportItem);
		}

		private void reportControl_CustomCellStyle(DataSetRow row, DataSetColumn column, BrarovoReport report, AppearanceObject appearance, bool isFocusedRow, bool isFocusedColumn)
		{
			// Rows absent from the server report's row index get default styling and skip the
			// checks below.
			if (!ServerReport.RowToIndex.ContainsKey(row))
			{
				return;
			}

			var product = GetRowColumnProduct(row);
			// Rows of deleted products are drawn struck through.
			appearance.StrikeOutIf(product != null && product.Deleted);

			var hasCostCorrectionTransaction = this.ServerReport.GetInt(row, this.ServerReport.HasCostCorrectionTransactionColumn);
			// A cost correction takes precedence: the row gets the alert background, and the
			// negative-balance check below is skipped.
			if (hasCostCorrectionTransaction == 1)
			{
				// On the focused row, the alert red is blended with the current focus background
				// so the focus stays visible.
				appearance.BackColor = isFocusedRow ? CombineColors(appearance.BackColor, this.colorAlertRecord) : this.colorAlertRecord;
				return;
			}

			var endAmount = this.ServerReport.GetDecimal(row, this.ServerReport.EndItem.AmountColumn);
			// A negative closing amount turns the text red; a null amount is left as is.
			if (endAmount != null && endAmount < 0)
			{
				appearance.ForeColor = this.colorAlertRecord;
			}
		}

		private void CheckCounterAgentFilter_CheckedChanged(object sender, EventArgs e)
		{
			completionCounteragent.Enabled = checkCounteragentFilter.Checked;
		}

		private void comboBoxView_SelectedIndexChanged(object sender, EventArgs e)
		{
			// updateColumnsFromConfig: true - когда просто данные не надо обновлять Config
			Refresh(null, false, true);
		}

		private void popupMenuActions_BeforePopup(object sender, CancelEventArgs e)
		{
			// The order blank needs a report filtered to one counteragent, so it is listed only
			// while the counteragent filter is checked.
			barButtonItemPrintOrderBlank.Visibility = this.checkCounteragentFilter.Checked
				? BarItemVisibility.Always
				: BarItemVisibility.Never;

			barButtonItemPrintOp9.Visibility = LicenseServiceInstance.Instance.IsModulePresent(StoresFinancialReportingModuleId)
				? BarItemVisibility.Always
				: BarItemVisibility.Never;

			// Template data comes from the current grid rows each time the menu opens, so the
			// templates reflect the latest load.
			templateMenuBuilder.Build(this, GetTemplateDataProvider(), barSubItemTemplates);
		}

		private Color CombineColors(Color color1, Color color2)
		{
			// Averages each channel, rounding halves up. For example, white (255,255,255) with red
			// (255,0,0) gives (255,128,128) at alpha 85.
			return Color.FromArgb(alphaPercent,
									(color1.R + color2.R + 1) / 2,
									(color1.G + color2.G + 1) / 2,
									(color1.B + color2.B + 1) / 2);
		}

		private ITemplateDataProvider GetTemplateDataProvider()
		{
			var reportProperties = new GoodsMoveReportProperties
			{
				DateFrom = DateFrom,
				DateTo = DateTo,
				Category = Category,
				Stores = Stores
			};

			// Converts each grid row into a GoodsMoveRecord through ServerReport; the mapped
			// movement kinds depend on the current view.
			var reportData = reportControl.GridControl.GetRows<ReportControlRecord>()
				.Select(ConvertServerRecordToUiRecord)
				.ToList();

			return new GoodsMoveReportDataProvider(reportData, reportProperties);
		}

		// updateColumnsFromConfig - обновлять ли колонки из глобального конфига
		//	причина обновлять конфиг - обновляется при обновлении отчета, до обновления отчета конфиг может содержать параметры от прошлого клиента -
		//	будет неверное позиционирование колонок
		//	причина не обновлять конфиг - при обновлении конфигов нужно только обновить данные (например при изменении параметров отчета), а не конфиги
		private void Refresh(Action<Task> actionAfterUpdate = null, bool closeTabOnCancel = false, bool updateColumnsFromConfig = true)
		{
			// The dates are read on the UI thread and captured, so the background call uses the
			// values from the moment of the request.
			var dateFrom = DateFrom;
			var dateTo = DateTo;
			if (dateFrom > dateTo)
			{
				// An inverted period aborts with a message and makes no server call.
				GuiUtil.ShowErrorMessage(this, Resources.GoodsMoveIncorrentReportPeriodMessageText);
				return;
			}
			// Copies the selection into its own set, so later changes in the control do not reach
			// the running request; duplicates collapse.
			var stores = new HashSet<Store>(Stores);
			ICollection<User> counteragents = null;
			if (checkCounteragentFilter.Checked)
			{
				// A checked filter with no counteragent chosen aborts and opens the drop-down so
				// one can be picked.
				if (completionCounteragent.EditValue == null)
				{
					GuiUtil.ShowErrorMessage(this, Resources.GoodsMoveCounteragentIsNotSpecifiedMessageText);
					completionCounteragent.ShowPopup();
					return;
				}
				counteragents = new List<User> { (User)completionCounteragent.EditValue };
			}

			var task = this.StartBackgroundTask(context =>
			{
				context.CloseTabAfterCancellation = closeTabOnCancel;
				// The extended view asks the server for separate client information. A null result
				// returns early and leaves the previous report and grid in place.
				var result = ServiceClientFactory.StoreReportsService.GetStoreTurnoverReport(dateFrom, dateTo, stores, counteragents, Category, showSeparateClientsInformation: !IsClassicView)
					.BackgroundCall(context);

				if (result == null)
				{
					return;
				}

				// Assigned from the background task; every later step, and the print and style
				// handlers, read this field.
				ServerReport = result.Value;

				this.InvokeAction(() =>
				{
					// OP9 is enabled only in the classic view with sums shown. The check states
					// are written to Config here, and the column visibility step below reads them
					// back.
					barButtonItemPrintOp9.Enabled = (barCheckItemShowAmount.Checked && IsClassicView);
					Config.GoodsMoveShowNds = barCheckItemShowNds.Checked;
					Config.GoodsMoveShowAmount = barCheckItemShowAmount.Checked;
				});

				Config.Save();

				// Remembers the focused row by its "code" value in the old report, so the same
				// product can be focused again after the grid is rebuilt with new row objects.
				string focusedRowCode = null;

				var currentRow = reportControl.GetFocusedReportRow();
				if (currentRow != null)
				{
					var codeColumn = reportControl.Report.Columns.Find(column => ((ReportColumn)column).Code == "code");
					if (codeColumn != null)
					{
						focusedRowCode = reportControl.Report.GetString(currentRow, codeColumn);
					}
				}

				this.InvokeAction(() =>
				{
					searchTextEdit.RemoveAll();
					reportControl.UseFieldChooser = true;
					reportControl.GridControl.MainView.Name = IsClassicView ? "gridViewMain" : "gridViewMainEx";
					reportControl.BuildReport(ServerReport);

					if (!string.IsNullOrEmpty(focusedRowCode))
					{
						var codeColumn = ServerReport.Columns.Find(column => ((ReportColumn)column).Code == "code");
						if (codeColumn != null)
						{
							// Focuses the first row of the new report with the same code; if none
							// matches, the grid keeps its default focus.
							foreach (var row in ServerReport.Rows.Cast<ReportRow>().Where(reportRow => ServerReport.GetString(reportRow, codeColumn) == focusedRowCode))
							{
								reportControl.CurrentRow = row;
								break;
							}
						}
					}

					// The search columns are refilled because BuildReport recreates the grid
					// columns that searchTextEdit.RemoveAll cleared.
					foreach (BandedGridColumn column in reportControl.MainView.Columns)
					{
						searchTextEdit.Add(column);
					}
					TuneReportAfter();
				});

				// NDS and sum columns are matched by a substring of the caption. A column whose
				// caption contains both words follows both flags, and the sum flag, applied last,
				// wins.
				if (updateColumnsFromConfig)
				{
					this.InvokeAction(() =>
					{
						// Layout saving is off while visibility changes and is turned back on in
						// finally, then saved once. An exception inside still restores saving.
						reportControl.GridControl.SaveLayout = false;
						try
						{
							var showNdsColumns = Config.GoodsMoveShowNds == null || Config.GoodsMoveShowNds.Value;
							reportControl.MainView.Columns
								.Cast<BandedGridColumn>()
								.Where(column => column.Caption.Contains(Resources.GoodsMoveNDS))
								.ToList()
								.ForEach(column => column.Visible = showNdsColumns);
							var showAmountColumns = Config.GoodsMoveShowAmount == null || Config.GoodsMoveShowAmount.Value;
							reportControl.MainView.Columns
								.Cast<BandedGridColumn>()
								.Where(column => column.Caption.Contains(Resources.GoodsMoveSum))
								.ToList()
								.ForEach(column => column.Visible = showAmountColumns);
						}
						finally
						{
							reportControl.GridControl.SaveLayout = true;
							reportControl.SaveLayoutToFile();
						}
					});
				}
			});

			// ContinueWith runs however the task ends, including on cancellation, so the callback
			// checks the status itself, as LoadData does.
			if (actionAfterUpdate != null)
			{
				task.ContinueWith(actionAfterUpdate);
			}
		}

		private void TuneReportAfter()
		{
			reportControl.MainView.OptionsView.ShowColumnHeaders = true;
			// If the report is not a StoreTurnoverReport, report is null and no band counts as the
			// product band.
			var report = reportControl.Report as StoreTurnoverReport;
			foreach (var band in reportControl.MainView.Bands.OfType<GridBand>())
			{
				// Only columns in the product band can be grouped or moved; the amount bands stay
				// fixed, and no band can be moved.
				var isProduct = report != null && (band.Caption == report.ProductBand.Name);
				band.OptionsBand.AllowMove = false;
				foreach (GridColumn column in band.Columns)
				{
					column.OptionsColumn.AllowGroup = isProduct ? DefaultBoolean.True : DefaultBoolean.False;
					column.OptionsColumn.AllowMove = isProduct;
				}
			}
			reportControl.MainView.OptionsView.ColumnAutoWidth = false;
			reportControl.MainView.OptionsCustomization.AllowColumnMoving = true;
			reportControl.MainView.OptionsCustomization.AllowGroup = true;
			reportControl.MainView.OptionsCustomization.AllowSort = true;
			reportControl.MainView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			reportControl.MainView.OptionsView.ShowGroupPanel = true;
			reportControl.MainView.OptionsView.ShowAutoFilterRow = true;

			reportControl.MainView.OptionsFilter.AllowColumnMRUFilterList = true;
			reportControl.MainView.OptionsFilter.AllowFilterEditor = true;
			reportControl.MainView.OptionsFilter.AllowMRUFilterList = true;
			reportControl.MainView.ActiveFilterEnabled = true;
			reportControl.MainView.OptionsCustomization.AllowFilter = true;
			reportControl.MainView.OptionsView.ShowFilterPanelMode =
				DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default;
		}

		private void PrintGoodsMoveReport(bool withTaxes)
		{
			// Printing is skipped while no store is selected.
			if (!Stores.Any())
			{
				return;
			}

			// Данная строка для того, чтобы общерестовский метод PrintDirectorOprint не перетирал нам локализацию Бэк-Офиса
			// который при печатных документах менял локаль на ру-версию
			CompanySetup.INSTANCE.Store = null;

			// The header wording depends on RMS mode and on how much of the company is selected;
			// see GenerateReportHeader.
			var reportHeader = GenerateReportHeader(new StoreSelectionControlWrapper(storeSelectionControl));
			var categoryName = Category != null ? Category.NameLocal : Resources.GoodsMoveAllCategories;
			var taxesCaption = withTaxes ? Resources.GoodsMoveWithTax : Resources.GoodsMoveWithoutTax;
			var sumCaption = withTaxes ? Resources.GoodsMoveSumWithTaxes : Resources.GoodsMoveSumWithoutTaxes;

			// The classic and extended views use different template containers and item builders,
			// matching their different movement columns.
			if (IsClassicView)
			{
				var reportProperties = new GoodsMoveTemplateProperties(
					taxesCaption,
					reportHeader.CompanyName,
					DateFrom,
					DateTo,
					categoryName,
					reportHeader.OrgDevelopment,
					sumCaption);
				// Each row's sums are converted to the chosen tax mode by
				// GetRowColumnDecimalValue.
				var items = reportControl.GridControl.GetRows<ReportControlRecord>()
					.Select(r => CreatePrintTemplateItem(withTaxes, r))
					.ToList();
				var container = new GoodsMoveTemplateContainer(reportProperties, items);
				PrintTemplateProvider.Instance.ShowReport(container);
				return;
			}

			var exReportProperties = new GoodsMoveExTemplateProperties(
				taxesCaption,
				reportHeader.CompanyName,
				DateFrom,
				DateTo,
				categoryName,
				reportHeader.OrgDevelopment,
				sumCaption,
				false);
			var exItems = reportControl.GridControl.GetRows<ReportControlRecord>()
				.Select(r => CreateExPrintTemplateItem(withTaxes, r))
				.ToList();
			var exContainer = new GoodsMoveExTemplateContainer(exReportProperties, exItems);
			exContainer.ShowReport(null);
		}

		private void PrintGoodsMoveWithPricesReport()
		{
			if (!Stores.Any())
			{
				return;
			}
			if (!CompanySetup.IsRMS)
			{
				return;
			}
			// The report is built in the price list Updated handler so that sale prices are
			// current. The lock and the flag ensure that only the first Updated event after this
			// click builds a report, even if it fires several times.
			var alreadyGeneratingReportLocker = new object();
			var alreadyGeneratingReport = false;
			// Declared as null first so the lambda can refer to itself when it unsubscribes.
			CacheDataUpdated<PriceListUpdateDto> generateReport = null;
			generateReport = cache =>
			{
				lock (alreadyGeneratingReportLocker)
				{
					if (alreadyGeneratingReport)
					{
						return;
					}
					PriceListItemRepositoryInstance.INSTANCE.Updated -= generateReport;
					alreadyGeneratingReport = true;
				}

				// Данная строка для того, чтобы общерестовский метод PrintDirectorOprint не перетирал нам локализацию Бэк-Офиса
				// который при печатных документах менял локаль на ру-версию
				CompanySetup.INSTANCE.Store = null;

				var headerSettings = PrintTemplateHeaderSettingsHelper.Create(Stores);
				var categoryName = Category != null ? Category.NameLocal : Resources.GoodsMoveAllCategories;

				if (IsClassicView)
				{
					// The tax and sum captions are empty because this template prints quantities
					// against sale prices.
					var reportProperties = new GoodsMoveTemplateProperties(
						string.Empty,
						headerSettings.CompanyName,
						DateFrom,
						DateTo,
						categoryName,
						headerSettings.Development,
						string.Empty);
					var items = reportControl.GridControl.GetRows<ReportControlRecord>()
						.Select(CreatePrintTemplateItemWithPrices)
						.ToList();
					var container = new GoodsMoveWithPricesTemplateContainer(reportProperties, items);
					PrintTemplateProvider.Instance.ShowReport(container);
					return;
				}

				var exReportProperties = new GoodsMoveExTemplateProperties(
					string.Empty,
					headerSettings.CompanyName,
					DateFrom,
					DateTo,
					categoryName,
					headerSettings.Development,
					string.Empty,
					true);
				var exItems = reportControl.GridControl.GetRows<ReportControlRecord>()
					.Select(CreateExPrintTemplateItemWithPrices)
					.ToList();
				var exContainer = new GoodsMoveExTemplateContainer(exReportProperties, exItems);
				exContainer.ShowReport(null);
			};
			// The handler is attached before the update is requested, so an update that finishes
			// at once still reaches it.
			PriceListItemRepositoryInstance.INSTANCE.Updated += generateReport;
			PriceListItemRepositoryInstance.INSTANCE.UpdateNow(PriceListUpdateCallType.NeedUpdate);
		}

		private void PrintOrderBlank()
		{
			if (!Stores.Any())
			{
				return;
			}

			// The order blank needs the counteragent invoice and return columns, which only a
			// counteragent-filtered load provides.
			if (!ServerReport.WithCounteragentItem)
			{
				GuiUtil.ShowInfoMessage(this, Resources.GoodsMovePrintingOrderBlankWithWrongReportDataMessage);
				return;
			}

			// Данная строка для того, чтобы общерестовский метод PrintDirectorOprint не перетирал нам локализацию Бэк-Офиса
			// который при печатных документах менял локаль на ру-версию
			CompanySetup.INSTANCE.Store = null;

			var reportHeader = GenerateReportHeader(new StoreSelectionControlWrapper(storeSelectionControl));
			var category = Category;

			var reportPropertiesIncomplete = new GoodsMoveTemplateProperties(
				null,
				reportHeader.CompanyName,
				DateFrom,
				DateTo,
				category != null ? category.NameLocal : Resources.GoodsMoveAllCategories,
				reportHeader.OrgDevelopment,
				Resources.GoodsMoveSum);

			// Single throws unless the report lists exactly one counteragent.
			var counteragentName = ServerReport.Counteragents.Single().ToString();

			// Only an explicitly stored true selects the version with sums; a missing config value
			// prints quantities only.
			if ((Config.GoodsMoveShowAmount.HasValue) && (Config.GoodsMoveShowAmount.Value))
			{
				// The tax mode follows the loaded report, so its sums print as stored; missing
				// counteragent values become 0.
				var items = reportControl.GridControl.GetRows<ReportControlRecord>()
					.Select(r => new GoodsMoveWithCounteragentFilterTemplateItem(
						CreatePrintTemplateItem(!ServerReport.WithoutNds, r),
						ServerReport.GetDecimal(r.Row, ServerReport.CounteragentInvoiceItem.AmountColumn) ?? 0,
						ServerReport.GetDecimal(r.Row, ServerReport.CounteragentInvoiceItem.SumColumn) ?? 0,
						ServerReport.GetDecimal(r.Row, ServerReport.CounteragentReturnItem.AmountColumn) ?? 0,
						ServerReport.GetDecimal(r.Row, ServerReport.CounteragentReturnItem.SumColumn) ?? 0)
					).ToList();
				var container = new GoodsMoveWithCounteragentFilterTemplateContainer(new GoodsMoveWithCounteragentFilterTemplateProperties(reportPropertiesIncomplete, counteragentName), items);
				PrintTemplateProvider.Instance.ShowReport(container);
			}
			else
			{
				var items = reportControl.GridControl.GetRows<ReportControlRecord>()
					.Select(CreatePrintTemplateItemWithConteragent)
					.ToList();
				var container = new GoodsMoveWithCounteragentFilterTemplateContainerWithoutSums(new GoodsMoveWithCounteragentFilterTemplateProperties(reportPropertiesIncomplete, counteragentName), items);
				PrintTemplateProvider.Instance.ShowReport(container);
			}
		}

		private GoodsMoveRecord.DataContainer ConvertToDataContainer(ReportRow row, StoreTurnoverItem serverItem)
		{
			// NDS stays null for items that have no NDS column.
			return new GoodsMoveRecord.DataContainer
			{
				Amount = ServerReport.GetDecimal(row, serverItem.AmountColumn),
				Nds = serverItem.NdsColumn != null ? ServerReport.GetDecimal(row, serverItem.NdsColumn) : (decimal?)null,
				Sum = ServerReport.GetDecimal(row, serverItem.SumColumn),
			};
		}

		private GoodsMoveRecord ConvertServerRecordToUiRecord(ReportControlRecord rowRecord)
		{
			var row = rowRecord.Row;
			var result = new GoodsMoveRecord
			{
				Product = GetRowColumnProduct(row),
				RemainsStart = ConvertToDataContainer(row, ServerReport.StartItem),
				RemainsEnd = ConvertToDataContainer(row, ServerReport.EndItem),
				Invoice = ConvertToDataContainer(row, ServerReport.InvoiceItem),
				Sale = ConvertToDataContainer(row, ServerReport.SalesItem),
				Transfer = ConvertToDataContainer(row, ServerReport.TransferItem),
				Writeoff = ConvertToDataContainer(row, ServerReport.WriteoffItem),
			};
			// Classic reports carry inventory surplus and shortage separately. Extended ones carry
			// inventory, outgoing invoices, production, transformation, returns and disassembly
			// instead.
			if (IsClassicView)
			{
				result.InventoryExcess = ConvertToDataContainer(row, ServerReport.InventorySurplusItem);
				result.InventoryShortage = ConvertToDataContainer(row, ServerReport.InventoryShortageItem);
			}
			else
			{
				result.Inventory = ConvertToDataContainer(row, ServerReport.InventoryItem);
				result.OutgoingInvoice = ConvertToDataContainer(row, ServerReport.OutgoingInvoiceItem);
				result.Production = ConvertToDataContainer(row, ServerReport.ProductionItem);
				result.Transformation = ConvertToDataContainer(row, ServerReport.TransformationItem);
				result.Returned = ConvertToDataContainer(row, ServerReport.ReturnedItem);
				result.Dissasemble = ConvertToDataContainer(row, ServerReport.DisassembleItem);
			}

			// The sale price comes from the product entity, not from a report column.
			result.SalePrice = result.Product.SalePrice;
			return result;
		}

		private GoodsMoveTemplateItem CreatePrintTemplateItem(bool withTaxes, ReportControlRecord r)
		{
			// The surplus and shortage amounts and sums are optional and become 0 when the report
			// lacks those columns. The NDS columns for start, sales and end are optional too.
			return new GoodsMoveTemplateItem(
					GetRowColumnString(r.Row, "code"),
					GetRowColumnString(r.Row, "product"),
					GetRowColumnString(r.Row, "measureUnit"),
					GetRowColumnDecimal(r.Row, "start_amount"),
					GetRowColumnDecimalValue(r.Row, "start", withTaxes, columnNdsOptional: true),
					GetRowColumnDecimal(r.Row, "invoice_amount"),
					GetRowColumnDecimalValue(r.Row, "invoice", withTaxes),
					GetRowColumnDecimal(r.Row, "sales_amount"),
					GetRowColumnDecimalValue(r.Row, "sales", withTaxes, columnNdsOptional: true),
					GetRowColumnDecimal(r.Row, "transfer_amount"),
					GetRowColumnDecimalValue(r.Row, "transfer", withTaxes),
					GetRowColumnDecimal(r.Row, "writeoff_amount"),
					GetRowColumnDecimalValue(r.Row, "writeoff", withTaxes),
					GetRowColumnDecimal(r.Row, "inventorySurplus_amount", true),
					GetRowColumnDecimalValue(r.Row, "inventorySurplus", withTaxes, true, true),
					GetRowColumnDecimal(r.Row, "inventoryShortage_amount", true),
					GetRowColumnDecimalValue(r.Row, "inventoryShortage", withTaxes, true, true),
					GetRowColumnDecimal(r.Row, "end_amount"),
					GetRowColumnDecimalValue(r.Row, "end", withTaxes, columnNdsOptional: true)
				);
		}

		private GoodsMoveWithPricesTemplateItem CreatePrintTemplateItemWithPrices(ReportControlRecord r)
		{
			var product = GetRowColumnProduct(r.Row);
			// Prints quantities only, next to the product's sale price; no sum columns are read.
			return new GoodsMoveWithPricesTemplateItem(
					GetRowColumnString(r.Row, "code"),
					GetRowColumnString(r.Row, "product"),
					GetRowColumnString(r.Row, "measureUnit"),
					product.SalePrice,
					GetRowColumnDecimal(r.Row, "start_amount"),
					GetRowColumnDecimal(r.Row, "invoice_amount"),
					GetRowColumnDecimal(r.Row, "sales_amount"),
					GetRowColumnDecimal(r.Row, "transfer_amount"),
					GetRowColumnDecimal(r.Row, "writeoff_amount"),
					GetRowColumnDecimal(r.Row, "inventorySurplus_amount"),
					GetRowColumnDecimal(r.Row, "inventoryShortage_amount"),
					GetRowColumnDecimal(r.Row, "end_amount")
				);
		}

		private GoodsMoveExTemplateItem CreateExPrintTemplateItemWithPrices(ReportControlRecord r)
		{
			var productSalePrice = GetRowColumnProduct(r.Row).SalePrice;
			// Built without taxes; then each listed Sum is replaced by amount times sale price, so
			// 3 units at a price of 50 give 150.
			var reportTemplateItem = CreateExPrintTemplateItem(false, r);

			// умножаем на ProductSalePrice
			reportTemplateItem.Price = productSalePrice;
			reportTemplateItem.RemainsBegin.Sum = reportTemplateItem.RemainsBegin.Amount * productSalePrice;
			reportTemplateItem.Income.Sum = reportTemplateItem.Income.Amount * productSalePrice;
			reportTemplateItem.InternalTransfer.Sum = reportTemplateItem.InternalTransfer.Amount * productSalePrice;
			reportTemplateItem.WriteOff.Sum = reportTemplateItem.WriteOff.Amount * productSalePrice;
			reportTemplateItem.Inventory.Sum = reportTemplateItem.Inventory.Amount * productSalePrice;
			reportTemplateItem.OutgoingInvoice.Sum = reportTemplateItem.OutgoingInvoice.Amount * productSalePrice;
			reportTemplateItem.Production.Sum = reportTemplateItem.Production.Amount * productSalePrice;
			reportTemplateItem.Transform.Sum = reportTemplateItem.Transform.Amount * productSalePrice;
			reportTemplateItem.Returned.Sum = reportTemplateItem.Returned.Amount * productSalePrice;
			reportTemplateItem.Disassemble.Sum = reportTemplateItem.Disassemble.Amount * productSalePrice;
			reportTemplateItem.RemainsEnd.Sum = reportTemplateItem.RemainsEnd.Amount * productSalePrice;

			return reportTemplateItem;
		}

		private GoodsMoveWithCounteragentFilterTemplateItemWithoutSums CreatePrintTemplateItemWithConteragent(ReportControlRecord r)
		{
			return new GoodsMoveWithCounteragentFilterTemplateItemWithoutSums(
				GetRowColumnString(r.Row, "code"),
				GetRowColumnString(r.Row, "product"),
				GetRowColumnString(r.Row, "measureUnit"),
				GetRowColumnDecimal(r.Row, "start_amount"),
				GetRowColumnDecimal(r.Row, "invoice_amount"),
				GetRowColumnDecimal(r.Row, "sales_amount"),
				GetRowColumnDecimal(r.Row, "transfer_amount"),
				GetRowColumnDecimal(r.Row, "writeoff_amount"),
				GetRowColumnDecimal(r.Row, "inventorySurplus_amount"),
				GetRowColumnDecimal(r.Row, "inventoryShortage_amount"),
				GetRowColumnDecimal(r.Row, "end_amount"),
				ServerReport.GetDecimal(r.Row, ServerReport.CounteragentInvoiceItem.AmountColumn) ?? 0,
				ServerReport.GetDecimal(r.Row, ServerReport.CounteragentReturnItem.AmountColumn) ?? 0);
		}

		/// <summary>
		/// Unlike CreatePrintTemplateItem, this builder marks no movement column as optional; only
		/// the NDS columns for start, sales and end are.
		/// </summary>
		private GoodsMoveExTemplateItem CreateExPrintTemplateItem(bool withTaxes, ReportControlRecord r)
		{
			return new GoodsMoveExTemplateItem(
					GetRowColumnString(r.Row, "code"),
					GetRowColumnString(r.Row, "product"),
					GetRowColumnString(r.Row, "measureUnit"),
					GetRowColumnDecimal(r.Row, "start_amount"),
					GetRowColumnDecimalValue(r.Row, "start", withTaxes, columnNdsOptional: true),
					GetRowColumnDecimal(r.Row, "invoice_amount"),
					GetRowColumnDecimalValue(r.Row, "invoice", withTaxes),
					GetRowColumnDecimal(r.Row, "sales_amount"),
					GetRowColumnDecimalValue(r.Row, "sales", withTaxes, columnNdsOptional: true),
					GetRowColumnDecimal(r.Row, "transfer_amount"),
					GetRowColumnDecimalValue(r.Row, "transfer", withTaxes),
					GetRowColumnDecimal(r.Row, "writeoff_amount"),
					GetRowColumnDecimalValue(r.Row, "writeoff", withTaxes),
					GetRowColumnDecimal(r.Row, "inventory_amount"),
					GetRowColumnDecimalValue(r.Row, "inventory", withTaxes),
					GetRowColumnDecimal(r.Row, "outgoingInvoice_amount"),
					GetRowColumnDecimalValue(r.Row, "outgoingInvoice", withTaxes),
					GetRowColumnDecimal(r.Row, "production_amount"),
					GetRowColumnDecimalValue(r.Row, "production", withTaxes),
					GetRowColumnDecimal(r.Row, "transformation_amount"),
					GetRowColumnDecimalValue(r.Row, "transformation", withTaxes),
					GetRowColumnDecimal(r.Row, "returned_amount"),
					GetRowColumnDecimalValue(r.Row, "returned", withTaxes),
					GetRowColumnDecimal(r.Row, "disassemble_amount"),
					GetRowColumnDecimalValue(r.Row, "disassemble", withTaxes),
					GetRowColumnDecimal(r.Row, "end_amount"),
					GetRowColumnDecimalValue(r.Row, "end", withTaxes, columnNdsOptional: true)
				);
		}

		private DataSetColumn GetColumn(string columnName)
		{
			// Finds the column by its ReportColumn code in the current ServerReport;
			// GetRowColumnDecimal treats a null result as a missing column.
			return ServerReport.Columns.Find(column => (column is ReportColumn) && (column as ReportColumn).Code == columnName);
		}

		private string GetRowColumnString(DataSetRow reportRow, string columnName)
		{
			return ServerReport.GetString(reportRow, GetColumn(columnName));
		}

		private decimal GetRowColumnDecimal(DataSetRow reportRow, string columnName, bool columnOptional = false)
		{
			var column = GetColumn(columnName);
			// An optional missing column yields 0; an empty cell also yields 0 through the null
			// coalescing below.
			if (columnOptional && column == null)
			{
				return 0;
			}
			
			return ServerReport.GetDecimal(reportRow, column) ?? 0;
		}

		private Product GetRowColumnProduct(DataSetRow row)
		{
			// The cast expects the report's product column to hold Product objects.
			return (Product)ServerReport.GetValue(row, ServerReport.ProductColumn);
		}

		private decimal GetRowColumnDecimalValue(DataSetRow reportRow, string columnName, bool withTaxes, bool columnSumOptional = false, bool columnNdsOptional = false)
		{
			// Converts a sum between tax modes using the "_sum" and "_nds" columns. With a sum of
			// 100 and NDS of 20, a report without NDS gives 120 when taxes are wanted, and a
			// report with NDS gives 80 when they are not.
			var withoutNds = !withTaxes;
			var sumColumn = columnName + "_sum";
			var ndsColumn = columnName + "_nds";
			var result = 0m;
			// When the wanted mode matches the report, the stored sum is returned unchanged.
			if (withoutNds == ServerReport.WithoutNds)
			{
				result = GetRowColumnDecimal(reportRow, sumColumn, columnSumOptional);
			}
			else
			{
				// нужно с НДС, а в строке без НДС
				if ((!withoutNds) && (ServerReport.WithoutNds))
				{
					result = GetRowColumnDecimal(reportRow, sumColumn, columnSumOptional)
							+ GetRowColumnDecimal(reportRow, ndsColumn, columnNdsOptional);
				}
				// нужно без НДС, а в строке с НДС
				else
					if ((withoutNds) && (!ServerReport.WithoutNds))
				{
					result = GetRowColumnDecimal(reportRow, sumColumn, columnSumOptional)
							- GetRowColumnDecimal(reportRow, ndsColumn, columnNdsOptional);
				}
			}
			return result;
		}

		private CompanyPrintFormHeader GenerateReportHeader(StoreSelectionControlWrapper context)
		{
			// RMS mode uses the legal name plus the selected store names joined by commas.
			if (context.IsRMS)
			{
				return new CompanyPrintFormHeader(
					context.RMSLegalName,
					context.SelectedStores.Select(s => s.NameLocal).Join(", "));
			}
			
			// When everything is selected, the header shows the company name and the
			// all-departments text.
			if (context.IsSelectedAll)
			{
				return new CompanyPrintFormHeader(context.CompanyName, Resources.AllDepartmentsText);
			}
		
			string companyName;
			// One legal entity is named alone; several are listed, each with its selected
			// departments in brackets.
			if (context.SelectedJurPersons.Count() == 1)
			{
				companyName = context.SelectedJurPersons.First().NameLocal;
			}
			else
			{
				var jurPersonDescriptions = context.SelectedJurPersons.Select(jp => $"{jp.NameLocal} ({string.Join(", ", context.SelectedDepsForJurPerson(jp).Select(d => d.NameLocal).ToArray())})");
				companyName = string.Join(", ", jurPersonDescriptions.ToArray());
			}
		
			// The second header line lists each selected department with its selected stores in
			// brackets.
			var departmentDescriptions = context.SelectedDepartments.Select(dep => $"{dep.NameLocal} ({context.SelectedStoresForDepartment(dep).AsString()})");
			var orgDevelopment = string.Join(", ", departmentDescriptions.ToArray());

			return new CompanyPrintFormHeader(companyName, orgDevelopment);
		}
	}
}
