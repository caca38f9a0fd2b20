/*
 * Shows store operations for a period, a set of stores and a set of document types, in two tabs:
 * one row per document or one row per goods line, with a one-row balance summary above them.
 * RefreshData reads the filter controls and calls UpdateData. UpdateData fetches a
 * StoreOperationsReport from the store reports service, turns each item into a Torg29Record or a
 * Torg29GoodsRecord, and refills the list bound to the active tab's grid; UpdateSummary then
 * stores the four totals in fields. The Excel export, the Torg-29/OP-14 print path and the
 * template data provider all read those fields and documentRecords, so they reflect the last
 * refresh. The actions popup enables the group and summary sub-reports according to the document
 * types of the selected document rows, and builds them from the selected ids, stores and a period
 * string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Licensing;
using Brarovo.Common.Models;
using Brarovo.Common.Models.Records;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.BrarovoDataView;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Data.Torg29;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.PrintTemplates.Utils;
using Brarovo.UI.Properties;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;
using ValueTypeExtensions = Brarovo.Common.Extensions.ValueTypeExtensions;

namespace Brarovo.UI.Torg29Report
{
	/// <summary>
	/// Представляет UI для отображения отчета по накладным ТОРГ-29
	/// </summary>
	public sealed class Torg29ReportControl : XtraUserControl
    {
        /// <summary>
        /// Module id checked with the license service. When it is absent, print, Torg-29 export,
        /// OP-14 and the OP-12, OP-21 and TORG-16 sub-report items are hidden.
        /// </summary>
        private const int StoreMonitoringModuleId = 21073802;

        /// <summary>
        /// Builds the list of checked document types from treeListDocumentType. Its GetFilter
        /// result is sent to the service and compared with acceptedDocuments to decide whether to
        /// show the warning icon.
        /// </summary>
        private readonly TreeFilterCustomize<DocumentType> docTypeFilter;
        /// <summary>
        /// Wraps storeSelector to tell whether every store is selected and which stores are
        /// selected. RefreshData uses it for filtering, and PrintTorgReport uses it for the print
        /// header.
        /// </summary>
        private readonly StoreSelectionControlWrapper selectionControlWrapper;

        /// <summary>
        /// Document types offered in the filter, and also the reference set for the warning.
        /// SequenceEqual compares in order, so the warning clears only when GetFilter returns
        /// exactly these types in this order.
        /// </summary>
        private readonly List<DocumentType> acceptedDocuments = new List<DocumentType>
                                  {
                                      DocumentType.OUTGOING_INVOICE,
                                      DocumentType.INCOMING_INVOICE, 
                                      DocumentType.INCOMING_INVENTORY, 
                                      DocumentType.RETURNED_INVOICE,
                                      DocumentType.INTERNAL_TRANSFER,
                                      DocumentType.WRITEOFF_DOCUMENT, 
                                      DocumentType.SALES_DOCUMENT,
                                      DocumentType.PRODUCTION_DOCUMENT,
                                      DocumentType.TRANSFORMATION_DOCUMENT,
                                      DocumentType.DISASSEMBLE_DOCUMENT
                                  };

        /// <summary>
        /// Start balance, end balance, income total and outgoing total of the last fetched report.
        /// Each refresh overwrites them through UpdateSummary unless the report passed in is null.
        /// Export, print and templates read them.
        /// </summary>
        private decimal remains;
        private decimal remainsAfter;
        private decimal incomeSumm;
        private decimal outcomeSumm;

        /// <summary>
        /// DataSource of gridCtrlGoods. UpdateData clears and refills this same instance, so the
        /// binding never has to be replaced; only RefreshDataSource is called.
        /// </summary>
        private readonly List<Torg29GoodsRecord> goodsRecords = new List<Torg29GoodsRecord>();
        /// <summary>
        /// DataSource of brarovoGridDocuments, refilled in place like goodsRecords. It is also the
        /// source for the print items, for the all-documents day counts and for the template data.
        /// </summary>
        private readonly List<Torg29Record> documentRecords = new List<Torg29Record>();

        /// <summary>
        /// Both grids share this item and selectAllItem. ApplyContextMenu points their actions at
        /// whichever view is opening its menu.
        /// </summary>
        private readonly BrarovoToolStripMenuItem copyItem = new BrarovoToolStripMenuItem(GuiCommonResources.CopyCaption);
        private readonly BrarovoToolStripMenuItem selectAllItem = new BrarovoToolStripMenuItem(GuiCommonResources.SelectAllCaption);
        /// <summary>
        /// Holds at most one row after a refresh. UpdateSummary rebuilds it, and it is bound to
        /// gridCtrlSummary.
        /// </summary>
        private readonly List<Torg29ReportSummary> summary = new List<Torg29ReportSummary>();
        /// <summary>
        /// Fills barSubItemTemplates with Torg29 print templates each time the actions popup opens.
        /// </summary>
        private readonly PrintTemplateMenuBuilder templateMenuBuilder = new PrintTemplateMenuBuilder(TemplateModelType.Torg29);

        /// <summary>
        /// Owns errorProvider, popupMenuActions and barManager, and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private BrarovoGrid brarovoGridDocuments;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        /// <summary>
        /// Refresh button. Changes in the controls listed in SubscribeRefreshButton mark it, and
        /// the constructor resets it with NoChanged after the first load.
        /// </summary>
        private ActiveButton activeButton;
        private RepositoryItemConstrainedDateEdit repositoryItemConstrainedDateEdit1;
        private RepositoryItemBrarovoDateEdit repositoryItemBrarovoDateEdit1;
        private PeriodControl pcPeriod;
        private BrarovoGridView gridViewDocuments;
        private BrarovoGridColumn gcName;
        private BrarovoGridColumn gcDocumentDate;
        private BrarovoGridColumn gcDocumentNumber;
        private BrarovoGridColumn gcGoodsSum;
        private BrarovoGridColumn gcContainerSumm;
        private BrarovoGridColumn gcAccountMark1;
        private BrarovoGridColumn gcAccountMark2;
        private BrarovoGridColumn gcReportType;
        private StoreSelectionControl storeSelector;
        private BrarovoGrid gridCtrlSummary;
        private GridView gridViewSummary;
        private GridColumn columnSummaryRemainsBefore;
        private GridColumn columnSummaryIncome;
        private GridColumn columnSummaryOutgone;
        private GridColumn columnSummaryRemainsAfter;
        private XtraTabControl tabCtrlViews;
        private XtraTabPage tabPageDocumentView;
        private XtraTabPage tabPageGoodsView;
        private BrarovoGrid gridCtrlGoods;
        private BrarovoGridView gridViewGoods;
        private GridColumn columnGoodsDocumentDate;
        private GridColumn columnGoodsReportType;
        private GridColumn columnGoodsDocumentNumber;
        private GridColumn columnGoodsDocumentType;
        private GridColumn columnGoodsIncomeStore;
        private GridColumn columnGoodsOutgoneStore;
        private GridColumn columnGoodsProductCode;
        private GridColumn columnGoodsMeasureUnit;
        private GridColumn columnGoodsNomenclature;
        private GridColumn columnGoodsAmountInMeasureUnit;
        private GridColumn columnGoodsCostPricePerUnit;
        private GridColumn columnGoodsCostPriceWithoutNDS;
        private GridColumn columnGoodsNDSSum;
        private GridColumn columnGoodsCostPriceWithNDS;
        private GridColumn columnGoodsCostPrice;
        private GridColumn columnGoodsNDSPercent;
        /// <summary>
        /// Hosts treeListDocumentType as its drop-down. Its Changed event re-evaluates the
        /// document-type warning.
        /// </summary>
        private LabeledDropDownTreeControl labeledDropDownDocumentTypes;
        private DevExpress.XtraTreeList.TreeList treeListDocumentType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListUserCheck;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListUserName;
        private GridColumn columnGoodsCategory;
        private GridColumn columnGoodsAccountableCategory;
        private GridColumn columnGoodsNomenclatureType;
        private GridColumn columnGoodsParentGroup;
        /// <summary>
        /// Its Checked state goes to the service on every refresh. While it is unchecked, a warning
        /// icon is shown next to it.
        /// </summary>
        private CheckEdit checkEditShowCostCorrections;
        /// <summary>
        /// Shows Torg29InconsistentDataError next to a filter control while that filter does not
        /// cover the full data. The icons sit on the left, as the constructor sets.
        /// </summary>
        private ErrorProvider errorProvider;
        private BrarovoGridColumn gcDocumentName;
        private BrarovoGridColumn gcIncomeStoreAsString;
        private BrarovoGridColumn gcOutgoneStoreAsString;
        private BrarovoGridColumn gcRevenueAccount;
        private BrarovoGridColumn gcExpenseAccount;
        private BrarovoGridColumn gcDocumentComment;
        private BrarovoGridColumn brarovoGoodsDocumentComment;
        private BrarovoGridColumn brarovoGoodsExpenseAccount;
        private BrarovoGridColumn brarovoGoodsRevenueAccount;
        private BrarovoGridColumn gcIncomingDocumentNumber;
        private TableLayoutPanel tableLayoutPanel;
        private DropDownButton buttonActions;
        private BarManager barManager;
        private PopupMenu popupMenuActions;
        private BarButtonItem barButtonItemPrint;
        private BarButtonItem barButtonItemExcel;
        private BarButtonItem barButtonItemExportTorg29ToExcel;
        private BarButtonItem barButtonItemOp14;
        private BarSubItem barSubItemSummaryReports;
        private BarButtonItem barButtonItemSummaryOp12;
        private BarButtonItem barButtonItemSummaryOp21;
        private BarButtonItem barButtonItemSummarySalesReport;
        private BarButtonItem barButtonItemSummaryTorg16;
        private BarButtonItem barButtonItemSummaryProductsExpenseList;
        private BarSubItem barSubItemGroupReports;
        private BarButtonItem barButtonItemGroupOp12;
        private BarButtonItem barButtonItemGroupOp21;
        private BarButtonItem barButtonItemGroupSalesReport;
        private BarButtonItem barButtonItemGroupTorg16;
        private BarButtonItem barButtonItemGroupProductsExpenseList;
        private BarButtonItem barButtonItemOpenGoodMove;
        private BarSubItem barSubItemTemplates;

        /// <summary>
        /// Chooses which record type UpdateData builds and which list and grid it refills.
        /// </summary>
        private enum TabType
        {
            Documents,
            Goods
        }

        /// <summary>
        /// Инициализирует новый элемент <see cref="Torg29ReportControl"/>
        /// </summary>
        public Torg29ReportControl()
        {
            // Must run first, because every control field used below is created here.
            InitializeComponent();

            // In the designer the method stops here, before the store, license and service calls.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            storeSelector.InitData(false);
            selectionControlWrapper = new StoreSelectionControlWrapper(storeSelector);
            
            // The tree is filled with every accepted type before it is attached to the drop-down.
            docTypeFilter = new TreeFilterCustomize<DocumentType>(treeListDocumentType, new DocumentTypeTreeRecordFormer(acceptedDocuments));
            docTypeFilter.FillTreeList(acceptedDocuments);
            labeledDropDownDocumentTypes.SetTreeList(treeListDocumentType);

            // Default period is the seven days ending now. It is set before RefreshData so the
            // first load uses it.
            DateTo = DateTime.Now;
            DateFrom = DateTime.Now.AddDays(-7);
            
            // The first load runs in the constructor on the Documents tab, the page the designer
            // selects. The refresh button is subscribed after this load and reset by NoChanged, so
            // it starts unmarked.
            RefreshData();
            SubscribeRefreshButton();

            activeButton.NoChanged();

            errorProvider.SetIconAlignment(checkEditShowCostCorrections, ErrorIconAlignment.MiddleLeft);
            errorProvider.SetIconAlignment(labeledDropDownDocumentTypes, ErrorIconAlignment.MiddleLeft);

            // Adds the currency name to the money column captions of all three grids.
            brarovoGridDocuments.SetDefaultCurrencyCaption(gcGoodsSum);
            brarovoGridDocuments.SetDefaultCurrencyCaption(gcContainerSumm);

            gridCtrlGoods.SetDefaultCurrencyCaption(columnGoodsCostPricePerUnit);
            gridCtrlGoods.SetDefaultCurrencyCaption(columnGoodsCostPrice);
            gridCtrlGoods.SetDefaultCurrencyCaption(columnGoodsCostPriceWithoutNDS);
            gridCtrlGoods.SetDefaultCurrencyCaption(columnGoodsNDSSum);
            gridCtrlGoods.SetDefaultCurrencyCaption(columnGoodsCostPriceWithNDS);

            gridCtrlSummary.SetDefaultCurrencyCaption(columnSummaryRemainsBefore);
            gridCtrlSummary.SetDefaultCurrencyCaption(columnSummaryIncome);
            gridCtrlSummary.SetDefaultCurrencyCaption(columnSummaryOutgone);
            gridCtrlSummary.SetDefaultCurrencyCaption(columnSummaryRemainsAfter);

            // Per-group sums of goods and container amounts. gridViewDocuments has GroupCount 1
            // with ReportType as its first sort column, so the groups are the income and outgoing
            // rows.
            var fmt = CurrencyHelper.GetFormatLayout();
            gridViewDocuments.GroupSummary.AddRange(new GridSummaryItem[]
                                                    {
                                                        new GridGroupSummaryItem(
                                                            DevExpress.Data.SummaryItemType.Sum, gcGoodsSum.FieldName,
                                                            gcGoodsSum, fmt),
                                                        new GridGroupSummaryItem(
                                                            DevExpress.Data.SummaryItemType.Sum,
                                                            gcContainerSumm.FieldName, gcContainerSumm, fmt)
                                                    });
            
            gridViewDocuments.GroupPanelText = BrarovoGridView.GROUP_PANEL_TEXT_DEFAULT;
            gridViewGoods.GroupPanelText = BrarovoGridView.GROUP_PANEL_TEXT_DEFAULT;
            
            // Binds the grids to the field lists. UpdateData and UpdateSummary change these lists
            // in place, so this binding lasts for the life of the control.
            gridCtrlSummary.DataSource = summary;
            brarovoGridDocuments.DataSource = documentRecords;
            gridCtrlGoods.DataSource = goodsRecords;

            // Both grids get the same two shared menu items. Their targets are set when a menu
            // opens.
            InitContextMenu(brarovoGridDocuments);
            InitContextMenu(gridCtrlGoods);
            
            // Strikes through deleted nomenclature in the goods grid. This handler is attached
            // here rather than in InitializeComponent.
            gridViewGoods.CustomDrawCell += gridViewGoods_CustomDrawCell;

            brarovoGridDocuments.CreateLayoutHelper();
            gridCtrlGoods.CreateLayoutHelper();

            // barButtonItemPrint is set again by RefreshData, which also requires the Documents
            // tab. The other items keep the value set here.
            var monitoringModuleIsEnable = LicenseServiceInstance.Instance.IsModulePresent(StoreMonitoringModuleId);
            
            barButtonItemPrint.Visibility =
                barButtonItemExportTorg29ToExcel.Visibility =
                barButtonItemOp14.Visibility =
                barButtonItemGroupOp12.Visibility =
                barButtonItemGroupTorg16.Visibility =
                barButtonItemGroupOp21.Visibility =
                barButtonItemSummaryOp12.Visibility =
                barButtonItemSummaryTorg16.Visibility =
                barButtonItemSummaryOp21.Visibility =
                monitoringModuleIsEnable ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Period bounds are read from and written to pcPeriod directly. No copy is kept.
        /// </summary>
        private DateTime DateFrom
        {
            get { return pcPeriod.DateFrom; }
            set { pcPeriod.DateFrom = value; }
        }

        private DateTime DateTo
        {
            get { return pcPeriod.DateTo; }
            set { pcPeriod.DateTo = value; }
        }

        /// <summary>
        /// Any page other than the documents page counts as Goods.
        /// </summary>
        private TabType SelectedTabType
        {
            get
            {
                return tabCtrlViews.SelectedTabPage.Equals(tabPageDocumentView) ? TabType.Documents : TabType.Goods;
            }
        }

        /// <summary>
        /// Filtered anew on each enumeration, so the result follows the current contents of
        /// documentRecords.
        /// </summary>
        private IEnumerable<Torg29Record> IncomeDocumentRecords
        {
            get { return documentRecords.Where(rec => rec.IsIncome); }
        }
        
        private IEnumerable<Torg29Record> OutcomeDocumentRecords
        {
            get { return documentRecords.Where(rec => !rec.IsIncome); }
        }

        /// <summary>
        /// Row type of the summary grid. Its property names must match the FieldName of each
        /// summary column.
        /// </summary>
        private sealed class Torg29ReportSummary
        {
            public decimal RemainsBefore { get; set; }
            public decimal RemainsAfter { get; set; }
            public decimal Income { get; set; }
            public decimal Outgone { get; set; }
        }
        
        private void InitContextMenu(BrarovoGrid grid)
        {
            grid.ContextMenuItems.Add(selectAllItem);
            grid.ContextMenuItems.Add(copyItem);            
        }

        private void gridViewDocuments_ShowGridMenu(object sender, PopupMenuShowingEventArgs e)
        {
            ApplyContextMenu(gridViewDocuments);
        }

        private void gridViewGoods_ShowGridMenu(object sender, PopupMenuShowingEventArgs e)
        {
            ApplyContextMenu(gridViewGoods);
        }

        /// <summary>
        /// The menu items are shared, so each opening rebinds them to the view that raised the
        /// menu. Without this, Select All and Copy would act on whichever view was bound last.
        /// </summary>
        private void ApplyContextMenu(BrarovoGridView view)
        {
            selectAllItem.ActionItemClick = (sender) => view.SelectAll();
            copyItem.ActionItemClick = (sender) => view.CopyToClipboard();
        }

        private void barButtonItemOpenGoodMove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the current period and the stores ticked in the selector. The null "no store
            // restriction" case of RefreshData does not apply here.
            StoreCommonInstance.INSTANCE.OpenGoodsMoveReportForDatePeriodAndStores(DateFrom, DateTo, storeSelector.SelectedItems.ToList());
        }

        private void barButtonItemExportTorg29ToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same container as printing, but exports it to Excel. It does not check
            // which tab is active.
            PrintTorgReport(Torg29ContainerCreator.CreateTorg29Container, true);
        }

        private void barButtonItemExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads the active tab first, so the grid and totals match the current filters. The
            // file name already carries a timestamp from GetExportFileName, so the exporter is
            // told not to add one.
            RefreshData();
            var exportParams = new ExcelExportParams {AddDateTimeToFileName = false};
            if (tabCtrlViews.SelectedTabPage.Equals(tabPageGoodsView))
            {
                exportParams.Header = Resources.GoodsView;
                exportParams.DataSource = gridCtrlGoods;
                exportParams.FileName = GetExportFileName(Resources.GoodsView);
            }
            else
            {
                exportParams.Header = Resources.DocumentsView;
                exportParams.DataSource = brarovoGridDocuments;
                exportParams.FileName = GetExportFileName(Resources.DocumentsView);
            }
            // Header lines repeat the four balances from the last refresh, which just ran above.
            exportParams.HeaderDetails = new[]
                                         {
                                             string.Format(Resources.ReportBeginningBalanceFormat, DateFrom) + ": " + CurrencyHelper.MoneyToString(remains),
                                             string.Format(Resources.ReportEndingBalanceFormat, DateTo) + ": " + CurrencyHelper.MoneyToString(remainsAfter),
                                             Resources.ReportIncomeSummary + ": " + CurrencyHelper.MoneyToString(incomeSumm),
                                             Resources.ReportOutgoneSummary + ": " + CurrencyHelper.MoneyToString(outcomeSumm)
                                         };
            ExcelExport.Export(exportParams);
        }

        private void barButtonItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Printing is done only from the Documents tab, because the items come from
            // documentRecords.
            if (tabCtrlViews.SelectedTabPage.Equals(tabPageDocumentView))
            {
                PrintTorgReport(Torg29ContainerCreator.CreateTorg29Container, false);
            }
        }

        private void barButtonItemOp14_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintTorgReport(Torg29ContainerCreator.CreateOP14Container, false);
        }
        
        private void activeButton_Click(object sender, EventArgs e)
        {
            RefreshData();
        }
        
        /// <summary>
        /// Sets menu visibility for the active tab, decides the store restriction and reloads the
        /// data and summary.
        /// </summary>
        private void RefreshData()
        {
            var documentsTabSelected = SelectedTabType == TabType.Documents;
            var monitoringModuleIsEnable = LicenseServiceInstance.Instance.IsModulePresent(StoreMonitoringModuleId);

            barButtonItemPrint.Visibility = 
                monitoringModuleIsEnable && documentsTabSelected ? BarItemVisibility.Always : BarItemVisibility.Never;
            
            // Summary and group sub-reports read gridViewDocuments selections, so they are shown
            // only on the Documents tab.
            barSubItemSummaryReports.Visibility =
                barSubItemGroupReports.Visibility =
                documentsTabSelected ? BarItemVisibility.Always : BarItemVisibility.Never;

            // A store list is sent in RMS mode, under a department filter, or when not every store
            // is selected. Otherwise null means no store restriction. For example, with all stores
            // ticked, not RMS and no department filter, stores is null.
            bool needFilterByStores = VisualConfiguration.INSTANCE.IsRMS || MultiDepartments.Instance.HasDepartmentFilter
                                      || !selectionControlWrapper.IsSelectedAll;
            var stores = needFilterByStores ? selectionControlWrapper.SelectedStores.ToList() : null;
            UpdateData(DateFrom, DateTo, stores, SelectedTabType);            
        }

        /// <summary>
        /// gcDocumentNumber has SortMode Custom, so its order comes from BrarovoGrid.CompareValues.
        /// Every other column keeps the grid's default comparison.
        /// </summary>
        private void gridViewDocuments_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.Equals(gcDocumentNumber))
            {
                e.Result = BrarovoGrid.CompareValues(e.Value1, e.Value2);
                e.Handled = true;
            } 
            else
            {
                e.Handled = false;
            }   
        }

        /// <summary>
        /// Each tab needs a different request to the service, with or without per-product lines, so
        /// switching tabs reloads.
        /// </summary>
        private void tabCtrlViews_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Group rows have negative handles, and clicks outside a row are ignored. Rows without a
        /// document type are not opened.
        /// </summary>
        private void brarovoGridDocuments_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var hitInfo = gridViewDocuments.CalcHitInfo(e.Location);
            if (hitInfo.RowHandle >= 0 && hitInfo.InRow)
            {
                var record = gridViewDocuments.GetRow(hitInfo.RowHandle) as Torg29Record;
                if (record != null && record.DocumentType != null)
                {
                    StoreCommonInstance.INSTANCE.OpenDocument(record.DocumentType, record.DocumentId);
                }
            }
        }

        private void checkEditShowCostCorrections_CheckedChanged(object sender, EventArgs e)
        {
            // The warning shows while cost corrections are excluded.
            SetError(checkEditShowCostCorrections, !checkEditShowCostCorrections.Checked);
        }
        
        private void labeledDropDownDocumentTypes_Changed(object sender, EventArgs e)
        {
            // The warning shows when the checked types are not exactly the accepted list in the
            // same order.
            SetError(labeledDropDownDocumentTypes, !docTypeFilter.GetFilter().SequenceEqual(acceptedDocuments));
        }

        /// <summary>
        /// Each Summary/Group pair is enabled when at least one selected row's type passes that
        /// sub-report's criteria. With no selection, all pairs are disabled.
        /// </summary>
        private void popupMenuActions_BeforePopup(object sender, CancelEventArgs e)
        {
            var selectedDocumentTypes = gridViewDocuments
                .GetSelectedRecords<Torg29Record>()
                .Select(d => d.DocumentType)
                .ToList();
            barButtonItemSummaryOp12.Enabled =
                barButtonItemGroupOp12.Enabled = selectedDocumentTypes.Any(Op12SubReport.FilterCriteria);
            barButtonItemSummaryTorg16.Enabled =
                barButtonItemGroupTorg16.Enabled = selectedDocumentTypes.Any(Torg16SubReport.FilterCriteria);
            barButtonItemSummarySalesReport.Enabled =
                barButtonItemGroupSalesReport.Enabled = selectedDocumentTypes.Any(SalesSubReport.FilterCriteria);
            barButtonItemSummaryProductsExpenseList.Enabled =
                barButtonItemGroupProductsExpenseList.Enabled = selectedDocumentTypes.Any(WriteOffSubReport.FilterCriteria);
            barButtonItemSummaryOp21.Enabled =
                barButtonItemGroupOp21.Enabled = selectedDocumentTypes.Any(Op21SubReport.FilterCriteria);

            // Templates are rebuilt on every opening, so they get the totals and records of the
            // active tab at that moment.
            templateMenuBuilder.Build(this, GetTemplateDataProvider(), barSubItemTemplates);
        }

        /// <summary>
        /// The group variant receives only the ids of selected rows that pass the Op12 criteria,
        /// grouped by document type.
        /// </summary>
        private void barButtonItemGroupOp12_ItemClick(object sender, ItemClickEventArgs e)
        {
           var report = new Op12SubReport(
                GetSelectedDocumentIds(Op12SubReport.FilterCriteria));
            
            // The report type name is used only in the failure message of ShowReport.
            ShowReport(new DocumentWithCostReportBuilder(report), report.GetType().Name);
        }

        /// <summary>
        /// The summary variant also receives the distinct stores of the same rows and a period text
        /// from GetSelectedDocumentsPeriod, all filtered by the same criteria.
        /// </summary>
        private void barButtonItemSummaryOp12_ItemClick(object sender, ItemClickEventArgs e)
        {
            var report = new Op12SubSummaryReport(
                GetSelectedDocumentIds(Op12SubReport.FilterCriteria),
                GetSelectedDocumentStores(Op12SubReport.FilterCriteria),
                GetSelectedDocumentsPeriod(Op12SubReport.FilterCriteria));

            ShowReport(new DocumentWithCostReportBuilder(report), report.GetType().Name);
        }

        private void barButtonItemGroupTorg16_ItemClick(object sender, ItemClickEventArgs e)
        {
            var report = new Torg16SubReport(
                GetSelectedDocumentIds(Torg16SubReport.FilterCriteria));

            ShowReport(new DocumentWithCostReportBuilder(report), report.GetType().Name);
        }

        private void barButtonItemSummaryTorg16_ItemClick(object sender, ItemClickEventArgs e)
        {
            var report = new Torg16SubSummaryReport(
                GetSelectedDocumentIds(Torg16SubReport.FilterCriteria),
                GetSelectedDocumentStores(Torg16SubReport.FilterCriteria),
                GetSelectedDocumentsPeriod(Torg16SubReport.FilterCriteria));

            ShowReport(new DocumentWithCostReportBuilder(report), report.GetType().Name);
        }

        /// <summary>
        /// Sales reports take ReportDocumentInfo entries, with date, number and stores, instead of
        /// ids grouped by type.
        /// </summary>
        private void barButtonItemGroupSalesReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var report = new SalesSubReport(
                GetSelectedDocumentInfos(SalesSubReport.FilterCriteria));

            ShowReport(new SalesReportBuilder(report), report.GetType().Name);
        }

        private void barButtonItemSummarySalesReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var report = new SalesSubSummaryReport(
                GetSelectedDocumentInfos(SalesSubReport.FilterCriteria), 
                GetSelectedDocumentStores(SalesSubReport.FilterCriteria),
                GetSelectedDocumentsPeriod(SalesSubReport.FilterCriteria));

            ShowReport(new SalesReportBuilder(report), report.GetType().Name);
        }

        /// <summary>
        /// Write-off lists also take ReportDocumentInfo entries, filtered by
        /// WriteOffSubReport.FilterCriteria.
        /// </summary>
        private void barButtonItemGroupProductsExpenseList_ItemClick(object sender, ItemClickEventArgs e)
        {
            var report = new WriteOffSubReport(
                GetSelectedDocumentInfos(WriteOffSubReport.FilterCriteria));

            ShowReport(new WriteOffReportBuilder(report), report.GetType().Name);
        }

        private void barButtonItemSummaryProductsExpenseList_ItemClick(object sender, ItemClickEventArgs e)
        {
            var report = new WriteOffSubSummaryReport(
                GetSelectedDocumentInfos(WriteOffSubReport.FilterCriteria), 
                GetSelectedDocumentStores(WriteOffSubReport.FilterCriteria),
                GetSelectedDocumentsPeriod(WriteOffSubReport.FilterCriteria));

            ShowReport(new WriteOffReportBuilder(report), report.GetType().Name);
        }

        /// <summary>
        /// Same pattern as OP-12, with the Op21 criteria.
        /// </summary>
        private void barButtonItemGroupOp21_ItemClick(object sender, ItemClickEventArgs e)
        {
            var report = new Op21SubReport(
                GetSelectedDocumentIds(Op21SubReport.FilterCriteria));

            ShowReport(new DocumentWithCostReportBuilder(report), report.GetType().Name);
        }

        private void barButtonItemSummaryOp21_ItemClick(object sender, ItemClickEventArgs e)
        {
            var report = new Op21SubSummaryReport(
                GetSelectedDocumentIds(Op21SubReport.FilterCriteria),
                GetSelectedDocumentStores(Op21SubReport.FilterCriteria),
                GetSelectedDocumentsPeriod(Op21SubReport.FilterCriteria));

            ShowReport(new DocumentWithCostReportBuilder(report), report.GetType().Name);
        }

        private void gridViewGoods_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // GetRow returns null for handles without a goods record, such as group rows. Those
            // cells are drawn unchanged.
            var goodsRecord = gridViewGoods.GetRow<Torg29GoodsRecord>(e.RowHandle);
            if (goodsRecord != null)
            {
                e.StrikeOutDeletable(goodsRecord.Nomenclature);
            }
        }

        private void gridViewDocuments_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Показываем зачеркнутыми поставщиков, которые не видны
            var rec = gridViewDocuments.GetRow<Torg29Record>(e.RowHandle);
            // Styles only the gcName cell, and only when the supplier is not visible to the user.
            if (rec != null && e.Column == gcName && !UserHelper.IsVisible(rec.Supplier))
            {
                e.Appearance.SetInvisibleSupplier();
            }
        }

        /// <summary>
        /// Any exception while building or showing the report becomes an error message naming the
        /// report and the exception text. It does not propagate.
        /// </summary>
        private void ShowReport(ReportBuilder reportBuilder, string reportName)
        {
            try
            {
                var multiReport = new MultiPrintReport(reportBuilder);
                multiReport.ShowReport();
            }
            catch(Exception ex)
            {
                GuiUtil.ShowErrorMessage(this, 
                    string.Format(Resources.Torg29ReportControlFailReportGeneration, reportName, ex.Message));
            }
        }

        /// <summary>
        /// Example: three selected rows, two invoices with ids A and B and one sales document
        /// filtered out, give {invoice type: [A, B]}. Types with no passing row do not appear as
        /// keys.
        /// </summary>
        private Dictionary<DocumentType, List<Guid>> GetSelectedDocumentIds(Func<DocumentType, bool> filter)
        {
            var selectedRecords = gridViewDocuments.GetSelectedRecords<Torg29Record>();
            var documentIds = selectedRecords
                .Where(r => filter(r.DocumentType))
                .GroupBy(r => r.DocumentType)
                .ToDictionary(group => group.Key, group => group.Select(g => g.DocumentId).ToList());
            return documentIds;
        }

        /// <summary>
        /// Counts every loaded document per calendar day, including rows hidden by the grid's
        /// filter. The counts are compared with the selected counts to find fully selected days.
        /// </summary>
        private Dictionary<DateTime, int> GetAllGroupedDocumentDates(Func<DocumentType, bool> filter)
        {
            var allDocumentsDatesCount = documentRecords
                .Where(r => filter(r.DocumentType))
                .GroupBy(r => r.DocumentDate.TruncateTime())
                .ToDictionary(
                    group => group.Key,
                    group => group.Count());

            return allDocumentsDatesCount;
        }

        /// <summary>
        /// Counts selected rows per calendar day under the same filter, for comparison with
        /// GetAllGroupedDocumentDates.
        /// </summary>
        private Dictionary<DateTime, int> GetSelectedGroupedDocumentDates(Func<DocumentType, bool> filter)
        {
            var selectedRecords = gridViewDocuments.GetSelectedRecords<Torg29Record>();
            var selectedDocumentsDatesCount = selectedRecords
                .Where(r => filter(r.DocumentType)).GroupBy(r => r.DocumentDate.TruncateTime())
                .ToDictionary(
                    group => group.Key,
                    group => group.Count());
            return selectedDocumentsDatesCount;
        }

        /// <summary>
        /// Evaluated lazily on the current selection. Stores falls back to the incoming stores when
        /// a row has no outgoing stores.
        /// </summary>
        private IEnumerable<ReportDocumentInfo> GetSelectedDocumentInfos(Func<DocumentType, bool> filter)
        {
            var selectedRecords = gridViewDocuments.GetSelectedRecords<Torg29Record>();
            var info = selectedRecords
                .Where(r => filter(r.DocumentType))
                .Select(r => new ReportDocumentInfo
                             {
                                 Id = r.DocumentId,
                                 DocumentDateTime = r.DocumentDate,
                                 DocumentNumber = r.DocumentNumber,
                                 Stores = r.OutgoneStores ?? r.IncomeStores
                             });
            return info;
        }

        /// <summary>
        /// Fully selected days merge into ranges, partly selected days become single entries with a
        /// null end, and unselected days close any open range. Days with no documents do not break
        /// a range. Example with documents on days 1–5: all of days 1 and 2 selected, part of day
        /// 3, none of day 4, all of day 5. This gives (1,2), (3,null), (5,5).
        /// </summary>
        private string GetSelectedDocumentsPeriod(Func<DocumentType, bool> filter)
        {
            var selectedDocumentsDatesCount = GetSelectedGroupedDocumentDates(filter);
            var allDocumentsDatesCount = GetAllGroupedDocumentDates(filter);
            var summaryPeriods = new List<Pair<DateTime?, DateTime?>>();
            DateTime? periodStart = null;
            DateTime? periodEnd = null;
            foreach (var pair in allDocumentsDatesCount.OrderBy(pair => pair.Key))
            {
                if (selectedDocumentsDatesCount.ContainsKey(pair.Key)) // если выбраны документы за дату
                {
                    if (selectedDocumentsDatesCount[pair.Key] == allDocumentsDatesCount[pair.Key]
                        && !periodStart.HasValue) // выбраны все документы за дату и период еще не начался
                    {
                        periodStart = pair.Key; // начинаем учитывать период
                    }
                    else if (selectedDocumentsDatesCount[pair.Key] != allDocumentsDatesCount[pair.Key])
                    {
                        if (periodStart.HasValue)
                        {
                            // periodEnd still holds the previous day here, so the open range ends
                            // just before the partly selected day.
                            summaryPeriods.Add(new Pair<DateTime?, DateTime?>(periodStart, periodEnd));
                            periodStart = null;
                        }
                        // A partly selected day is listed alone, with no end date.
                        summaryPeriods.Add(new Pair<DateTime?, DateTime?>(pair.Key, null));
                    }
                }
                else if (periodStart.HasValue)
                {
                    // A day with documents but none selected closes the open range at the previous
                    // day.
                    summaryPeriods.Add(new Pair<DateTime?, DateTime?>(periodStart, periodEnd));
                    periodStart = null;
                }
                // Updated after the checks, so during the next pass it names the previous day with
                // documents.
                periodEnd = pair.Key;
            }
            if (periodStart.HasValue) // конец периода, когда не существует документов за позднюю дату
            {
                summaryPeriods.Add(new Pair<DateTime?, DateTime?>(periodStart, periodEnd));
            }
            return summaryPeriods.DatesToStr();
        }

        /// <summary>
        /// Collects both incoming and outgoing stores of the selected rows that pass the filter.
        /// Rows with null lists are skipped, and duplicates are removed by Store equality.
        /// </summary>
        private IEnumerable<Store> GetSelectedDocumentStores(Func<DocumentType, bool> filter)
        {
            var selectedRecords = gridViewDocuments.GetSelectedRecords<Torg29Record>().Where(r => filter(r.DocumentType)).ToList();
            var stores = selectedRecords.Where(r => r.IncomeStores != null).SelectMany(r => r.IncomeStores).ToList();
            stores.AddRange(selectedRecords.Where(r => r.OutgoneStores != null).SelectMany(r => r.OutgoneStores));
            return stores.Distinct();
        }

        /// <summary>
        /// Appends the current time, so repeated exports get distinct file names in the temporary
        /// folder.
        /// </summary>
        private static string GetExportFileName(string baseFileName)
        {
            return OfficeHelper.GetNormalizeFilePath(OfficeHelper.TEMP_FOLDER_BRAROVO,
                baseFileName + DateTime.Now.ToString("dd.MM.yyyy HH.mm.ss"));
        }
                
        /// <summary>
        /// Items are ordered by their grid row handle, so the printed order follows the grid's
        /// current sorting and grouping. Rows hidden by the grid filter are still included. IndexOf
        /// scans documentRecords once per record.
        /// </summary>
        private void PrintTorgReport(Func<Torg29TemplateProperties, IEnumerable<Torg29TemplateItemIn>, IEnumerable<Torg29TemplateItemOut>, PrintTemplateContainer> creator, bool exportExcel)
        {
            var itemsIn = IncomeDocumentRecords
                .OrderBy(rec => gridViewDocuments.GetRowHandle(documentRecords.IndexOf(rec)))
                .Select(rec => new Torg29TemplateItemIn(
                                   rec.ReportName,
                                   rec.DocumentDate, 
                                   rec.DocumentNumber,  
                                   rec.GoodsSumm, 
                                   rec.ContainerSumm,
                                   rec.DocumentSum, 
                                   rec.OutgoneStoreAsString,
                                   rec.IncomeStoreAsString)).ToList();

            // The last argument is true only for sales documents and outgoing invoices.
            var itemsOut = OutcomeDocumentRecords
                .OrderBy(rec => gridViewDocuments.GetRowHandle(documentRecords.IndexOf(rec)))
                .Select(rec => new Torg29TemplateItemOut(
                                   rec.ReportName,
                                   rec.DocumentDate,
                                   rec.DocumentNumber,
                                   rec.GoodsSumm,
                                   rec.ContainerSumm,
                                   rec.DocumentSum,
                                   rec.OutgoneStoreAsString,
                                   rec.IncomeStoreAsString,
                                   Equals(rec.DocumentType, DocumentType.SALES_DOCUMENT) ||
                                       Equals(rec.DocumentType, DocumentType.OUTGOING_INVOICE))).ToList();

            // Container totals come from the printed items, not from the server report.
            var incomeContainerSumm = itemsIn.Sum(i => i.ContainerSum);
            var outcomeContainerSumm = itemsOut.Sum(i => i.ContainerSum);

            // Income plus the start balance is passed as its own total. For example, remains 1000
            // and incomeSumm 250 give 1250. The header is built from the stores ticked in the
            // selector.
            var propsForPrint = new Torg29TemplateProperties(PrintTemplateHeaderSettingsHelper.Create(selectionControlWrapper.SelectedStores),
                string.Empty, string.Empty, DateFrom, DateTo, 
                string.Empty, string.Empty, remains, remainsAfter, incomeSumm, remains + incomeSumm, incomeContainerSumm, decimal.Zero, outcomeSumm, outcomeContainerSumm);

            // The creator chooses the form, Torg-29 or OP-14. The provider shows the result, or
            // exports it when exportExcel is true.
            var reportContainer = creator(propsForPrint, itemsIn, itemsOut);
            PrintTemplateProvider.Instance.ShowReport(reportContainer, exportExcel);
        }

        /// <summary>
        /// Period, cost-correction and document-type changes mark the refresh button. The store
        /// selector is not in this list.
        /// </summary>
        private void SubscribeRefreshButton()
        {
            activeButton.SubscribedControls = new ActiveButton.SubscribedControlWrap[]
            {
                pcPeriod,
                checkEditShowCostCorrections,
                labeledDropDownDocumentTypes
            };
        }
        
        internal static bool LoadData()
        {
            return true;
        }

        /// <summary>
        /// A non-null but empty store set, or an empty type filter, skips the service call. The
        /// active list is then cleared and a fresh empty report goes to UpdateSummary.
        /// </summary>
        private void UpdateData(DateTime dateFrom, DateTime dateTo, ICollection<Store> stores, TabType selectionTab)
        {
            var documentsTabSelected = selectionTab == TabType.Documents;
            var goodsTabSelected = selectionTab == TabType.Goods;

            var records = new List<Torg29RecordBase>();
            var report = new StoreOperationsReport();

            // Null means no store restriction, so the service receives null rather than an empty
            // set.
            var storesSet = stores == null ? null : new HashSet<Store>(stores);
            if (storesSet == null || storesSet.Count > 0)
            {
                if (docTypeFilter.GetFilter() != null && docTypeFilter.GetFilter().Count > 0)
                {
                    var docTypes = docTypeFilter != null ? docTypeFilter.GetFilter() : new List<DocumentType>();

                    // goodsTabSelected asks for per-product lines. The check box decides whether
                    // cost corrections are included.
                    var operation = ServiceClientFactory.StoreReportsService.GetStoreOperationsReport(dateFrom, dateTo, storesSet, docTypes, goodsTabSelected, checkEditShowCostCorrections.Checked);
                    var helper = new AsyncCallHelper<StoreOperationsReport>();
                    // When Call reports false, records stays empty and report stays the fresh
                    // instance, so the grid still gets cleared below.
                    if (helper.Call(operation))
                    {
                        var storeOperationRecords = helper.Value.Items;
                        if (goodsTabSelected)
                        {
                            // The goods view keeps only items that have a product.
                            storeOperationRecords = storeOperationRecords.Where(i => i.Product != null).ToList();
                        }

                        foreach (var record in storeOperationRecords)
                        {
                            Torg29RecordBase item;
                            if (!goodsTabSelected)
                            {
                                item = new Torg29Record();
                            }
                            else
                            {
                                item = new Torg29GoodsRecord();
                            }

                            // These fields are common to both record types. The type-specific ones
                            // follow.
                            item.IsIncome = record.Incoming;
                            item.ReportType = record.Incoming ? Resources.Income : Resources.Outgone;
                            item.DocumentDate = record.Date.GetValueOrFakeDefault();
                            item.DocumentNumber = record.DocumentNum;
                            item.DocumentComment = record.DocumentComment;
                            item.RevenueAccount = record.RevenueAccount;
                            item.ExpenseAccount = record.ExpenseAccount;
                            item.DocumentType = record.DocumentType;
                            item.TransactionType = record.Type;
                            // For an incoming item the primary store receives and the secondary
                            // account sends; for an outgoing item it is the reverse. The "as
                            // Store" cast yields null when the secondary account is not a Store.
                            item.IncomeStore = record.Incoming ? record.PrimaryStore : record.SecondaryAccount as Store;
                            item.OutgoneStore = record.Incoming ? record.SecondaryAccount as Store : record.PrimaryStore;
                            item.StoresItems = record.Stores;
                            item.IncomingDocumentNumber = record.IncomingDocumentNumber;

                            if (documentsTabSelected)
                            {
                                var documentItem = (Torg29Record) item;
                                documentItem.Name = record.GetItemName();
                                documentItem.Supplier = record.SecondaryCounteragent;
                                documentItem.ReportName = record.GetReportName();
                                // Outgoing sums are negated, so group sums mix signs correctly.
                                // For example, an outgoing Sum of 150 becomes -150.
                                documentItem.GoodsSumm = record.Incoming ? record.Sum.GetValueOrFakeDefault() : -record.Sum.GetValueOrFakeDefault();
                                documentItem.DocumentSum = record.DocumentSum.GetValueOrFakeDefault();
                                documentItem.DocumentId = record.DocumentId.GetValueOrFakeDefault();
                            }
                            else
                            {
                                var goodsItem = (Torg29GoodsRecord) item;
                                goodsItem.Nomenclature = record.Product;
                                goodsItem.AmountInMeasureUnit = record.Incoming ? record.Amount.GetValueOrFakeDefault() : -record.Amount.GetValueOrFakeDefault();
                                // The unsigned cost is divided by the unsigned amount, so the sign
                                // is kept as delivered, and zero amounts give 0. For example, cost
                                // 300 and amount 4 give 75.
                                goodsItem.CostPricePerUnit = record.Amount.GetValueOrFakeDefault() != 0
                                    ? record.Cost.GetValueOrFakeDefault()/record.Amount.GetValueOrFakeDefault()
                                    : 0;
                                // Cost and both VAT amounts are negated for outgoing lines, the
                                // same as the amount. The VAT percent keeps its sign.
                                goodsItem.CostPrice = record.Incoming ? record.Cost.GetValueOrFakeDefault() : -record.Cost.GetValueOrFakeDefault();
                                goodsItem.CostPriceWithoutNDS = record.Incoming ? record.SumWithoutNds.GetValueOrFakeDefault() : -record.SumWithoutNds.GetValueOrFakeDefault();
                                goodsItem.NDSSum = record.Incoming ? record.SumNds.GetValueOrFakeDefault() : -record.SumNds.GetValueOrFakeDefault();
                                goodsItem.NDSPercent = record.NdsPercent.GetValueOrFakeDefault();
                            }

                            records.Add(item);
                        }

                        // false sorts before true, so outgoing lines come first. OrderBy is
                        // stable, so the server order is kept within each direction.
                        records = records.OrderBy(r => r.IsIncome).ToList();

                        report = helper.Value;
                    }
                }
            }

            // Only the active tab's list is replaced. The other tab keeps its previous rows until
            // it is refreshed. The casts hold because the record type was chosen by the same tab
            // flag.
            BrarovoGrid brarovoGrid;
            if (documentsTabSelected)
            {
                brarovoGrid = brarovoGridDocuments;
                documentRecords.Clear();
                documentRecords.AddRange(records.Cast<Torg29Record>());
            }
            else
            {
                brarovoGrid = gridCtrlGoods;
                goodsRecords.Clear();
                goodsRecords.AddRange(records.Cast<Torg29GoodsRecord>());
            }
            brarovoGrid.RefreshDataSource();
            
            // Runs even when nothing was fetched, so the totals and captions follow the current
            // period.
            UpdateSummary(dateFrom, dateTo, report);
        }

        /// <summary>
        /// A null report leaves the totals, captions and summary row unchanged.
        /// </summary>
        private void UpdateSummary(DateTime dateFrom, DateTime dateTo, StoreOperationsReport report)
        {
            if (report == null)
            {
                return;
            }

            incomeSumm = ValueTypeExtensions.GetValueOrFakeDefault(report.SumIncome);
            outcomeSumm = ValueTypeExtensions.GetValueOrFakeDefault(report.SumOutcome);
            remains = ValueTypeExtensions.GetValueOrFakeDefault(report.StartSum);
            remainsAfter = ValueTypeExtensions.GetValueOrFakeDefault(report.EndSum);

            // Column captions carry the period dates and the currency name, so they change on each
            // refresh.
            columnSummaryRemainsBefore.Caption = string.Format("{0}, {1}", 
                string.Format(Resources.ReportBeginningBalanceFormat, dateFrom), CurrencyHelper.GuiCurrencyName);
            columnSummaryRemainsAfter.Caption = string.Format("{0}, {1}",
                string.Format(Resources.ReportEndingBalanceFormat, dateTo), CurrencyHelper.GuiCurrencyName);
            columnSummaryIncome.Caption = string.Format("{0}, {1}", Resources.ReportIncomeSummary,
                CurrencyHelper.GuiCurrencyName);
            columnSummaryOutgone.Caption = string.Format("{0}, {1}", Resources.ReportOutgoneSummary,
                CurrencyHelper.GuiCurrencyName);

            // The summary list is cleared before adding, so it never holds more than one row.
            summary.Clear();
            summary.Add(new Torg29ReportSummary
            {
                RemainsBefore = remains,
                RemainsAfter = remainsAfter,
                Income = incomeSumm,
                Outgone = outcomeSumm
            });
            gridCtrlSummary.RefreshDataSource();
        }

        private void SetError(Control control, bool isError)
        {
            // An empty message removes the error icon from the control.
            var message = isError ? Resources.Torg29InconsistentDataError : string.Empty;
            errorProvider.SetError(control, message);
        }

        /// <summary>
        /// Builds template data from the current totals and the records of the active tab, without
        /// refreshing.
        /// </summary>
        private ITemplateDataProvider GetTemplateDataProvider()
        {
            var reportProperties = new TradeReportProperties
            {
                DateFrom = DateFrom,
                DateTo = DateTo,
                IncomeSum = incomeSumm,
                OutcomeSum = outcomeSumm,
                StartSum = remains,
                EndSum = remainsAfter
            };
            var records = SelectedTabType == TabType.Documents
                ? documentRecords.Cast<Torg29RecordBase>().ToList()
                : goodsRecords.Cast<Torg29RecordBase>().ToList();
            return new TradeReportDataProvider(records, reportProperties);
        }

        /// <summary>
        /// Disposes the components container, which owns errorProvider, the popup menu and
        /// barManager, before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and configures every control, binds grid columns to record properties by
        /// FieldName, and attaches most event handlers. Both grid views group by ReportType through
        /// GroupCount 1 and an ascending sort on that column.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(Torg29ReportControl));
            var documentsMenuItemsFactory = new DefaultMenuItemsFactory();
            var goodsMenuItemsFactory = new DefaultMenuItemsFactory();
            var summaryMenuItemsFactory = new DefaultMenuItemsFactory();
            pcPeriod = new PeriodControl();
            labeledDropDownDocumentTypes = new LabeledDropDownTreeControl();
            storeSelector = new StoreSelectionControl();
            brarovoGridDocuments = new BrarovoGrid();
            gridViewDocuments = new BrarovoGridView();
            gcName = new BrarovoGridColumn();
            gcDocumentDate = new BrarovoGridColumn();
            gcDocumentNumber = new BrarovoGridColumn();
            gcGoodsSum = new BrarovoGridColumn();
            gcContainerSumm = new BrarovoGridColumn();
            gcAccountMark1 = new BrarovoGridColumn();
            gcAccountMark2 = new BrarovoGridColumn();
            gcReportType = new BrarovoGridColumn();
            gcDocumentName = new BrarovoGridColumn();
            gcIncomeStoreAsString = new BrarovoGridColumn();
            gcOutgoneStoreAsString = new BrarovoGridColumn();
            gcRevenueAccount = new BrarovoGridColumn();
            gcExpenseAccount = new BrarovoGridColumn();
            gcDocumentComment = new BrarovoGridColumn();
            gcIncomingDocumentNumber = new BrarovoGridColumn();
            repositoryItemConstrainedDateEdit1 = new RepositoryItemConstrainedDateEdit();
            repositoryItemBrarovoDateEdit1 = new RepositoryItemBrarovoDateEdit();
            gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            checkEditShowCostCorrections = new CheckEdit();
            activeButton = new ActiveButton();
            treeListDocumentType = new DevExpress.XtraTreeList.TreeList();
            treeListUserCheck = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListUserName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            tabCtrlViews = new XtraTabControl();
            tabPageDocumentView = new XtraTabPage();
            tabPageGoodsView = new XtraTabPage();
            gridCtrlGoods = new BrarovoGrid();
            gridViewGoods = new BrarovoGridView();
            columnGoodsReportType = new GridColumn();
            columnGoodsDocumentDate = new GridColumn();
            columnGoodsDocumentNumber = new GridColumn();
            columnGoodsDocumentType = new GridColumn();
            columnGoodsIncomeStore = new GridColumn();
            columnGoodsOutgoneStore = new GridColumn();
            columnGoodsProductCode = new GridColumn();
            columnGoodsNomenclature = new GridColumn();
            columnGoodsMeasureUnit = new GridColumn();
            columnGoodsAmountInMeasureUnit = new GridColumn();
            columnGoodsCostPricePerUnit = new GridColumn();
            columnGoodsCostPrice = new GridColumn();
            columnGoodsCostPriceWithoutNDS = new GridColumn();
            columnGoodsNDSPercent = new GridColumn();
            columnGoodsNDSSum = new GridColumn();
            columnGoodsCostPriceWithNDS = new GridColumn();
            columnGoodsCategory = new GridColumn();
            columnGoodsAccountableCategory = new GridColumn();
            columnGoodsNomenclatureType = new GridColumn();
            columnGoodsParentGroup = new GridColumn();
            brarovoGoodsDocumentComment = new BrarovoGridColumn();
            brarovoGoodsExpenseAccount = new BrarovoGridColumn();
            brarovoGoodsRevenueAccount = new BrarovoGridColumn();
            gridCtrlSummary = new BrarovoGrid();
            gridViewSummary = new GridView();
            columnSummaryRemainsBefore = new GridColumn();
            columnSummaryIncome = new GridColumn();
            columnSummaryOutgone = new GridColumn();
            columnSummaryRemainsAfter = new GridColumn();
            errorProvider = new ErrorProvider(components);
            tableLayoutPanel = new TableLayoutPanel();
            buttonActions = new DropDownButton();
            popupMenuActions = new PopupMenu(components);
            barButtonItemPrint = new BarButtonItem();
            barButtonItemExcel = new BarButtonItem();
            barButtonItemExportTorg29ToExcel = new BarButtonItem();
            barButtonItemOp14 = new BarButtonItem();
            barSubItemSummaryReports = new BarSubItem();
            barButtonItemSummaryOp12 = new BarButtonItem();
            barButtonItemSummaryOp21 = new BarButtonItem();
            barButtonItemSummarySalesReport = new BarButtonItem();
            barButtonItemSummaryTorg16 = new BarButtonItem();
            barButtonItemSummaryProductsExpenseList = new BarButtonItem();
            barSubItemGroupReports = new BarSubItem();
            barButtonItemGroupOp12 = new BarButtonItem();
            barButtonItemGroupOp21 = new BarButtonItem();
            barButtonItemGroupSalesReport = new BarButtonItem();
            barButtonItemGroupTorg16 = new BarButtonItem();
            barButtonItemGroupProductsExpenseList = new BarButtonItem();
            barButtonItemOpenGoodMove = new BarButtonItem();
            barSubItemTemplates = new BarSubItem();
            barManager = new BarManager(components);
            ((ISupportInitialize)brarovoGridDocuments).BeginInit();
            ((ISupportInitialize)gridViewDocuments).BeginInit();
            ((ISupportInitialize)repositoryItemConstrainedDateEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemConstrainedDateEdit1.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)repositoryItemBrarovoDateEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemBrarovoDateEdit1.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)checkEditShowCostCorrections.Properties).BeginInit();
            ((ISupportInitialize)treeListDocumentType).BeginInit();
            ((ISupportInitialize)tabCtrlViews).BeginInit();
            tabCtrlViews.SuspendLayout();
            tabPageDocumentView.SuspendLayout();
            tabPageGoodsView.SuspendLayout();
            ((ISupportInitialize)gridCtrlGoods).BeginInit();
            ((ISupportInitialize)gridViewGoods).BeginInit();
            ((ISupportInitialize)gridCtrlSummary).BeginInit();
            ((ISupportInitialize)gridViewSummary).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
            tableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)popupMenuActions).BeginInit();
            ((ISupportInitialize)barManager).BeginInit();
            SuspendLayout();
            // 
            // pcPeriod
            // 
            resources.ApplyResources(pcPeriod, "pcPeriod");
            tableLayoutPanel.SetColumnSpan(pcPeriod, 4);
            pcPeriod.CurrentPeriodOnly = false;
            pcPeriod.CustomPeriodsVisible = true;
            pcPeriod.DateFrom = new DateTime(2014, 3, 31, 0, 0, 0, 0);
            pcPeriod.DateFromEnabled = true;
            pcPeriod.DateFromMaxValue = new DateTime(2300, 1, 1, 0, 0, 0, 0);
            pcPeriod.DateFromMinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            pcPeriod.DateTo = new DateTime(2014, 3, 31, 0, 0, 0, 0);
            pcPeriod.DateToEnabled = true;
            pcPeriod.DateToMaxValue = new DateTime(2300, 1, 1, 0, 0, 0, 0);
            pcPeriod.DateToMinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            pcPeriod.Name = "pcPeriod";
            pcPeriod.PeriodLabelVisible = true;
            pcPeriod.ShowCurrentPeriod = false;
            pcPeriod.ShowTime = false;
            pcPeriod.VerticalLayout = false;
            // 
            // labeledDropDownDocumentTypes
            // 
            resources.ApplyResources(labeledDropDownDocumentTypes, "labeledDropDownDocumentTypes");
            labeledDropDownDocumentTypes.BindTextOnChoose = false;
            labeledDropDownDocumentTypes.Name = "labeledDropDownDocumentTypes";
            labeledDropDownDocumentTypes.ShowChecker = false;
            labeledDropDownDocumentTypes.UseFilter = true;
            labeledDropDownDocumentTypes.Changed += labeledDropDownDocumentTypes_Changed;
            // 
            // storeSelector
            // 
            storeSelector.Appearance.BackColor = (Color)resources.GetObject("storeSelector.Appearance.BackColor");
            storeSelector.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(storeSelector, "storeSelector");
            storeSelector.IsNeedSelectAll = false;
            storeSelector.Name = "storeSelector";
            storeSelector.NeedCheckAll = false;
            // 
            // brarovoGridDocuments
            // 
            brarovoGridDocuments.ColumnsRemovingAvailable = true;
            resources.ApplyResources(brarovoGridDocuments, "brarovoGridDocuments");
            brarovoGridDocuments.MainView = gridViewDocuments;
            brarovoGridDocuments.MenuItemsFactory = documentsMenuItemsFactory;
            brarovoGridDocuments.Name = "brarovoGridDocuments";
            brarovoGridDocuments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
            {
                repositoryItemConstrainedDateEdit1,
                repositoryItemBrarovoDateEdit1
            });
            brarovoGridDocuments.RestoreLayout = true;
            brarovoGridDocuments.ShowAddMenuItem = false;
            brarovoGridDocuments.ShowClipboardMenu = false;
            brarovoGridDocuments.ShowContextMenu = true;
            brarovoGridDocuments.ShowDeleteMenuItem = false;
            brarovoGridDocuments.ShowEditMenuItem = false;
            brarovoGridDocuments.UseFieldChooser = true;
            brarovoGridDocuments.UseMultyColumnSortHelper = false;
            brarovoGridDocuments.ViewCollection.AddRange(new BaseView[] { gridViewDocuments });
            brarovoGridDocuments.MouseDoubleClick += brarovoGridDocuments_MouseDoubleClick;
            // 
            // gridViewDocuments
            // 
            gridViewDocuments.AllowCopy = false;
            gridViewDocuments.AllowCut = false;
            gridViewDocuments.AllowPaste = false;
            gridViewDocuments.Appearance.FocusedCell.BackColor = (Color)resources.GetObject("gridViewDocuments.Appearance.FocusedCell.BackColor");
            gridViewDocuments.Appearance.FocusedCell.ForeColor = (Color)resources.GetObject("gridViewDocuments.Appearance.FocusedCell.ForeColor");
            gridViewDocuments.Appearance.FocusedCell.Options.UseBackColor = true;
            gridViewDocuments.Appearance.FocusedCell.Options.UseForeColor = true;
            gridViewDocuments.Appearance.FocusedRow.BackColor = (Color)resources.GetObject("gridViewDocuments.Appearance.FocusedRow.BackColor");
            gridViewDocuments.Appearance.FocusedRow.ForeColor = (Color)resources.GetObject("gridViewDocuments.Appearance.FocusedRow.ForeColor");
            gridViewDocuments.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewDocuments.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewDocuments.Appearance.HideSelectionRow.BackColor = (Color)resources.GetObject("gridViewDocuments.Appearance.HideSelectionRow.BackColor");
            gridViewDocuments.Appearance.HideSelectionRow.ForeColor = (Color)resources.GetObject("gridViewDocuments.Appearance.HideSelectionRow.ForeColor");
            gridViewDocuments.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewDocuments.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewDocuments.Appearance.HorzLine.BackColor = (Color)resources.GetObject("gridViewDocuments.Appearance.HorzLine.BackColor");
            gridViewDocuments.Appearance.HorzLine.ForeColor = (Color)resources.GetObject("gridViewDocuments.Appearance.HorzLine.ForeColor");
            gridViewDocuments.Appearance.HorzLine.Options.UseBackColor = true;
            gridViewDocuments.Appearance.HorzLine.Options.UseForeColor = true;
            gridViewDocuments.Appearance.OddRow.BackColor = (Color)resources.GetObject("gridViewDocuments.Appearance.OddRow.BackColor");
            gridViewDocuments.Appearance.OddRow.Options.UseBackColor = true;
            gridViewDocuments.Appearance.SelectedRow.BackColor = (Color)resources.GetObject("gridViewDocuments.Appearance.SelectedRow.BackColor");
            gridViewDocuments.Appearance.SelectedRow.ForeColor = (Color)resources.GetObject("gridViewDocuments.Appearance.SelectedRow.ForeColor");
            gridViewDocuments.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewDocuments.Appearance.SelectedRow.Options.UseForeColor = true;
            gridViewDocuments.Columns.AddRange(new GridColumn[]
            {
                gcName,
                gcDocumentDate,
                gcDocumentNumber,
                gcGoodsSum,
                gcContainerSumm,
                gcAccountMark1,
                gcAccountMark2,
                gcReportType,
                gcDocumentName,
                gcIncomeStoreAsString,
                gcOutgoneStoreAsString,
                gcRevenueAccount,
                gcExpenseAccount,
                gcDocumentComment,
                gcIncomingDocumentNumber
            });
            gridViewDocuments.GridControl = brarovoGridDocuments;
            gridViewDocuments.GroupCount = 1;
            resources.ApplyResources(gridViewDocuments, "gridViewDocuments");
            gridViewDocuments.Name = "gridViewDocuments";
            gridViewDocuments.OptionsBehavior.AutoExpandAllGroups = true;
            gridViewDocuments.OptionsBehavior.Editable = false;
            gridViewDocuments.OptionsDetail.EnableMasterViewMode = false;
            gridViewDocuments.OptionsMenu.EnableColumnMenu = false;
            gridViewDocuments.OptionsMenu.EnableFooterMenu = false;
            gridViewDocuments.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewDocuments.OptionsSelection.MultiSelect = true;
            gridViewDocuments.OptionsView.EnableAppearanceOddRow = true;
            gridViewDocuments.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gridViewDocuments.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            gridViewDocuments.OptionsView.ShowAutoFilterRow = true;
            gridViewDocuments.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.ShowAlways;
            gridViewDocuments.OptionsView.ShowFooter = true;
            gridViewDocuments.SortInfo.AddRange(new[]
            {
                new GridColumnSortInfo(gcReportType, DevExpress.Data.ColumnSortOrder.Ascending)
            });
            gridViewDocuments.RowCellStyle += gridViewDocuments_RowCellStyle;
            gridViewDocuments.PopupMenuShowing += gridViewDocuments_ShowGridMenu;
            gridViewDocuments.CustomColumnSort += gridViewDocuments_CustomColumnSort;
            // 
            // gcName
            // 
            gcName.BoundedDataId = null;
            resources.ApplyResources(gcName, "gcName");
            gcName.FieldName = "Name";
            gcName.Name = "gcName";
            // 
            // gcDocumentDate
            // 
            gcDocumentDate.BoundedDataId = null;
            resources.ApplyResources(gcDocumentDate, "gcDocumentDate");
            gcDocumentDate.DisplayFormat.FormatString = "d";
            gcDocumentDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gcDocumentDate.FieldName = "DocumentDate";
            gcDocumentDate.Name = "gcDocumentDate";
            // 
            // gcDocumentNumber
            // 
            gcDocumentNumber.AppearanceCell.Options.UseTextOptions = true;
            gcDocumentNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gcDocumentNumber.BoundedDataId = null;
            resources.ApplyResources(gcDocumentNumber, "gcDocumentNumber");
            gcDocumentNumber.FieldName = "DocumentNumber";
            gcDocumentNumber.Name = "gcDocumentNumber";
            gcDocumentNumber.SortMode = ColumnSortMode.Custom;
            // 
            // gcGoodsSum
            // 
            gcGoodsSum.AppearanceCell.Options.UseTextOptions = true;
            gcGoodsSum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gcGoodsSum.BoundedDataId = null;
            resources.ApplyResources(gcGoodsSum, "gcGoodsSum");
            gcGoodsSum.DisplayFormat.FormatString = "n2";
            gcGoodsSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcGoodsSum.FieldName = "GoodsSumm";
            gcGoodsSum.Name = "gcGoodsSum";
            // 
            // gcContainerSumm
            // 
            gcContainerSumm.AppearanceCell.Options.UseTextOptions = true;
            gcContainerSumm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gcContainerSumm.BoundedDataId = null;
            resources.ApplyResources(gcContainerSumm, "gcContainerSumm");
            gcContainerSumm.DisplayFormat.FormatString = "n2";
            gcContainerSumm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcContainerSumm.FieldName = "ContainerSumm";
            gcContainerSumm.Name = "gcContainerSumm";
            // 
            // gcAccountMark1
            // 
            gcAccountMark1.BoundedDataId = null;
            resources.ApplyResources(gcAccountMark1, "gcAccountMark1");
            gcAccountMark1.Name = "gcAccountMark1";
            // 
            // gcAccountMark2
            // 
            gcAccountMark2.BoundedDataId = null;
            resources.ApplyResources(gcAccountMark2, "gcAccountMark2");
            gcAccountMark2.Name = "gcAccountMark2";
            // 
            // gcReportType
            // 
            gcReportType.BoundedDataId = null;
            resources.ApplyResources(gcReportType, "gcReportType");
            gcReportType.FieldName = "ReportType";
            gcReportType.Name = "gcReportType";
            gcReportType.OptionsColumn.AllowFocus = false;
            gcReportType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            gcReportType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcDocumentName
            // 
            gcDocumentName.BoundedDataId = null;
            resources.ApplyResources(gcDocumentName, "gcDocumentName");
            gcDocumentName.FieldName = "DocumentName";
            gcDocumentName.Name = "gcDocumentName";
            gcDocumentName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcIncomeStoreAsString
            // 
            gcIncomeStoreAsString.BoundedDataId = null;
            resources.ApplyResources(gcIncomeStoreAsString, "gcIncomeStoreAsString");
            gcIncomeStoreAsString.FieldName = "IncomeStoreAsString";
            gcIncomeStoreAsString.Name = "gcIncomeStoreAsString";
            gcIncomeStoreAsString.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcOutgoneStoreAsString
            // 
            gcOutgoneStoreAsString.BoundedDataId = null;
            resources.ApplyResources(gcOutgoneStoreAsString, "gcOutgoneStoreAsString");
            gcOutgoneStoreAsString.FieldName = "OutgoneStoreAsString";
            gcOutgoneStoreAsString.Name = "gcOutgoneStoreAsString";
            gcOutgoneStoreAsString.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcRevenueAccount
            // 
            gcRevenueAccount.BoundedDataId = null;
            resources.ApplyResources(gcRevenueAccount, "gcRevenueAccount");
            gcRevenueAccount.FieldName = "RevenueAccount";
            gcRevenueAccount.Name = "gcRevenueAccount";
            gcRevenueAccount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcExpenseAccount
            // 
            gcExpenseAccount.BoundedDataId = null;
            resources.ApplyResources(gcExpenseAccount, "gcExpenseAccount");
            gcExpenseAccount.FieldName = "ExpenseAccount";
            gcExpenseAccount.Name = "gcExpenseAccount";
            gcExpenseAccount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcDocumentComment
            // 
            gcDocumentComment.BoundedDataId = null;
            resources.ApplyResources(gcDocumentComment, "gcDocumentComment");
            gcDocumentComment.FieldName = "DocumentComment";
            gcDocumentComment.Name = "gcDocumentComment";
            gcDocumentComment.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcIncomingDocumentNumber
            // 
            gcIncomingDocumentNumber.BoundedDataId = null;
            resources.ApplyResources(gcIncomingDocumentNumber, "gcIncomingDocumentNumber");
            gcIncomingDocumentNumber.FieldName = "IncomingDocumentNumber";
            gcIncomingDocumentNumber.Name = "gcIncomingDocumentNumber";
            // 
            // repositoryItemConstrainedDateEdit1
            // 
            repositoryItemConstrainedDateEdit1.AllowNull = true;
            resources.ApplyResources(repositoryItemConstrainedDateEdit1, "repositoryItemConstrainedDateEdit1");
            repositoryItemConstrainedDateEdit1.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemConstrainedDateEdit1.Buttons"))
            });
            repositoryItemConstrainedDateEdit1.CalendarTimeProperties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            repositoryItemConstrainedDateEdit1.DateFrom = new DateTime(0L);
            repositoryItemConstrainedDateEdit1.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemConstrainedDateEdit1.Mask.MaskType");
            repositoryItemConstrainedDateEdit1.Name = "repositoryItemConstrainedDateEdit1";
            repositoryItemConstrainedDateEdit1.ShowClearButton = false;
            // 
            // repositoryItemBrarovoDateEdit1
            // 
            repositoryItemBrarovoDateEdit1.AllowNull = true;
            resources.ApplyResources(repositoryItemBrarovoDateEdit1, "repositoryItemBrarovoDateEdit1");
            repositoryItemBrarovoDateEdit1.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemBrarovoDateEdit1.Buttons"))
            });
            repositoryItemBrarovoDateEdit1.CalendarTimeProperties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            repositoryItemBrarovoDateEdit1.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemBrarovoDateEdit1.Mask.MaskType");
            repositoryItemBrarovoDateEdit1.Name = "repositoryItemBrarovoDateEdit1";
            repositoryItemBrarovoDateEdit1.ShowClearButton = false;
            // 
            // gridBand5
            // 
            gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(gridBand5, "gridBand5");
            gridBand5.VisibleIndex = -1;
            // 
            // gridBand7
            // 
            gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(gridBand7, "gridBand7");
            gridBand7.VisibleIndex = -1;
            // 
            // gridBand9
            // 
            gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(gridBand9, "gridBand9");
            gridBand9.VisibleIndex = -1;
            // 
            // gridBand11
            // 
            gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(gridBand11, "gridBand11");
            gridBand11.VisibleIndex = -1;
            // 
            // gridBand13
            // 
            gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(gridBand13, "gridBand13");
            gridBand13.VisibleIndex = -1;
            // 
            // gridBand14
            // 
            gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(gridBand14, "gridBand14");
            gridBand14.VisibleIndex = -1;
            // 
            // gridBand15
            // 
            gridBand15.AppearanceHeader.Options.UseTextOptions = true;
            gridBand15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(gridBand15, "gridBand15");
            gridBand15.VisibleIndex = -1;
            // 
            // checkEditShowCostCorrections
            // 
            resources.ApplyResources(checkEditShowCostCorrections, "checkEditShowCostCorrections");
            checkEditShowCostCorrections.Name = "checkEditShowCostCorrections";
            checkEditShowCostCorrections.Properties.Caption = resources.GetString("checkEditShowCostCorrections.Properties.Caption");
            checkEditShowCostCorrections.CheckedChanged += checkEditShowCostCorrections_CheckedChanged;
            // 
            // activeButton
            // 
            resources.ApplyResources(activeButton, "activeButton");
            activeButton.Name = "activeButton";
            activeButton.SubscribedControls = new ActiveButton.SubscribedControlWrap[0];
            activeButton.Type = ActiveButtonType.Default;
            activeButton.Click += activeButton_Click;
            // 
            // treeListDocumentType
            // 
            treeListDocumentType.Columns.AddRange(new[]
            {
                treeListUserCheck,
                treeListUserName
            });
            resources.ApplyResources(treeListDocumentType, "treeListDocumentType");
            treeListDocumentType.Name = "treeListDocumentType";
            // 
            // treeListUserCheck
            // 
            resources.ApplyResources(treeListUserCheck, "treeListUserCheck");
            treeListUserCheck.FieldName = "Checked";
            treeListUserCheck.Name = "treeListUserCheck";
            treeListUserCheck.OptionsColumn.AllowMove = false;
            // 
            // treeListUserName
            // 
            resources.ApplyResources(treeListUserName, "treeListUserName");
            treeListUserName.FieldName = "Name";
            treeListUserName.Name = "treeListUserName";
            treeListUserName.OptionsColumn.AllowEdit = false;
            treeListUserName.OptionsColumn.AllowMove = false;
            treeListUserName.OptionsColumn.ReadOnly = true;
            // 
            // tabCtrlViews
            // 
            resources.ApplyResources(tabCtrlViews, "tabCtrlViews");
            tabCtrlViews.Name = "tabCtrlViews";
            tabCtrlViews.SelectedTabPage = tabPageDocumentView;
            tabCtrlViews.TabPages.AddRange(new[]
            {
                tabPageDocumentView,
                tabPageGoodsView
            });
            tabCtrlViews.SelectedPageChanged += tabCtrlViews_SelectedPageChanged;
            // 
            // tabPageDocumentView
            // 
            tabPageDocumentView.Controls.Add(treeListDocumentType);
            tabPageDocumentView.Controls.Add(brarovoGridDocuments);
            tabPageDocumentView.Name = "tabPageDocumentView";
            resources.ApplyResources(tabPageDocumentView, "tabPageDocumentView");
            // 
            // tabPageGoodsView
            // 
            tabPageGoodsView.Controls.Add(gridCtrlGoods);
            tabPageGoodsView.Name = "tabPageGoodsView";
            resources.ApplyResources(tabPageGoodsView, "tabPageGoodsView");
            // 
            // gridCtrlGoods
            // 
            gridCtrlGoods.ColumnsRemovingAvailable = true;
            resources.ApplyResources(gridCtrlGoods, "gridCtrlGoods");
            gridCtrlGoods.MainView = gridViewGoods;
            gridCtrlGoods.MenuItemsFactory = goodsMenuItemsFactory;
            gridCtrlGoods.Name = "gridCtrlGoods";
            gridCtrlGoods.RestoreLayout = true;
            gridCtrlGoods.ShowAddMenuItem = false;
            gridCtrlGoods.ShowClipboardMenu = false;
            gridCtrlGoods.ShowContextMenu = true;
            gridCtrlGoods.ShowDeleteMenuItem = false;
            gridCtrlGoods.ShowEditMenuItem = false;
            gridCtrlGoods.UseFieldChooser = true;
            gridCtrlGoods.UseMultyColumnSortHelper = false;
            gridCtrlGoods.ViewCollection.AddRange(new BaseView[] { gridViewGoods });
            // 
            // gridViewGoods
            // 
            gridViewGoods.AllowCopy = false;
            gridViewGoods.AllowCut = false;
            gridViewGoods.AllowPaste = false;
            gridViewGoods.Appearance.FocusedCell.BackColor = (Color)resources.GetObject("gridViewGoods.Appearance.FocusedCell.BackColor");
            gridViewGoods.Appearance.FocusedCell.ForeColor = (Color)resources.GetObject("gridViewGoods.Appearance.FocusedCell.ForeColor");
            gridViewGoods.Appearance.FocusedCell.Options.UseBackColor = true;
            gridViewGoods.Appearance.FocusedCell.Options.UseForeColor = true;
            gridViewGoods.Appearance.FocusedRow.BackColor = (Color)resources.GetObject("gridViewGoods.Appearance.FocusedRow.BackColor");
            gridViewGoods.Appearance.FocusedRow.ForeColor = (Color)resources.GetObject("gridViewGoods.Appearance.FocusedRow.ForeColor");
            gridViewGoods.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewGoods.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewGoods.Appearance.HideSelectionRow.BackColor = (Color)resources.GetObject("gridViewGoods.Appearance.HideSelectionRow.BackColor");
            gridViewGoods.Appearance.HideSelectionRow.ForeColor = (Color)resources.GetObject("gridViewGoods.Appearance.HideSelectionRow.ForeColor");
            gridViewGoods.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewGoods.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewGoods.Appearance.HorzLine.BackColor = (Color)resources.GetObject("gridViewGoods.Appearance.HorzLine.BackColor");
            gridViewGoods.Appearance.HorzLine.ForeColor = (Color)resources.GetObject("gridViewGoods.Appearance.HorzLine.ForeColor");
            gridViewGoods.Appearance.HorzLine.Options.UseBackColor = true;
            gridViewGoods.Appearance.HorzLine.Options.UseForeColor = true;
            gridViewGoods.Appearance.OddRow.BackColor = (Color)resources.GetObject("gridViewGoods.Appearance.OddRow.BackColor");
            gridViewGoods.Appearance.OddRow.Options.UseBackColor = true;
            gridViewGoods.Appearance.SelectedRow.BackColor = (Color)resources.GetObject("gridViewGoods.Appearance.SelectedRow.BackColor");
            gridViewGoods.Appearance.SelectedRow.ForeColor = (Color)resources.GetObject("gridViewGoods.Appearance.SelectedRow.ForeColor");
            gridViewGoods.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewGoods.Appearance.SelectedRow.Options.UseForeColor = true;
            gridViewGoods.Columns.AddRange(new GridColumn[]
            {
                columnGoodsReportType,
                columnGoodsDocumentDate,
                columnGoodsDocumentNumber,
                columnGoodsDocumentType,
                columnGoodsIncomeStore,
                columnGoodsOutgoneStore,
                columnGoodsProductCode,
                columnGoodsNomenclature,
                columnGoodsMeasureUnit,
                columnGoodsAmountInMeasureUnit,
                columnGoodsCostPricePerUnit,
                columnGoodsCostPrice,
                columnGoodsCostPriceWithoutNDS,
                columnGoodsNDSPercent,
                columnGoodsNDSSum,
                columnGoodsCostPriceWithNDS,
                columnGoodsCategory,
                columnGoodsAccountableCategory,
                columnGoodsNomenclatureType,
                columnGoodsParentGroup,
                brarovoGoodsDocumentComment,
                brarovoGoodsExpenseAccount,
                brarovoGoodsRevenueAccount
            });
            gridViewGoods.GridControl = gridCtrlGoods;
            gridViewGoods.GroupCount = 1;
            resources.ApplyResources(gridViewGoods, "gridViewGoods");
            gridViewGoods.GroupSummary.AddRange(new GridSummaryItem[]
            {
                new GridGroupSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("gridViewGoods.GroupSummary"), resources.GetString("gridViewGoods.GroupSummary1"), columnGoodsCostPrice, resources.GetString("gridViewGoods.GroupSummary2")),
                new GridGroupSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("gridViewGoods.GroupSummary3"), resources.GetString("gridViewGoods.GroupSummary4"), columnGoodsCostPriceWithoutNDS, resources.GetString("gridViewGoods.GroupSummary5")),
                new GridGroupSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("gridViewGoods.GroupSummary6"), resources.GetString("gridViewGoods.GroupSummary7"), columnGoodsNDSSum, resources.GetString("gridViewGoods.GroupSummary8")),
                new GridGroupSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("gridViewGoods.GroupSummary9"), resources.GetString("gridViewGoods.GroupSummary10"), columnGoodsCostPriceWithNDS, resources.GetString("gridViewGoods.GroupSummary11"))
            });
            gridViewGoods.Name = "gridViewGoods";
            gridViewGoods.OptionsBehavior.AutoExpandAllGroups = true;
            gridViewGoods.OptionsBehavior.Editable = false;
            gridViewGoods.OptionsDetail.EnableMasterViewMode = false;
            gridViewGoods.OptionsMenu.EnableColumnMenu = false;
            gridViewGoods.OptionsMenu.EnableFooterMenu = false;
            gridViewGoods.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewGoods.OptionsSelection.MultiSelect = true;
            gridViewGoods.OptionsView.EnableAppearanceOddRow = true;
            gridViewGoods.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gridViewGoods.OptionsView.ShowAutoFilterRow = true;
            gridViewGoods.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridViewGoods.SortInfo.AddRange(new[]
            {
                new GridColumnSortInfo(columnGoodsReportType, DevExpress.Data.ColumnSortOrder.Ascending)
            });
            gridViewGoods.PopupMenuShowing += gridViewGoods_ShowGridMenu;
            // 
            // columnGoodsReportType
            // 
            resources.ApplyResources(columnGoodsReportType, "columnGoodsReportType");
            columnGoodsReportType.FieldName = "ReportType";
            columnGoodsReportType.Name = "columnGoodsReportType";
            columnGoodsReportType.OptionsColumn.AllowFocus = false;
            columnGoodsReportType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            columnGoodsReportType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            columnGoodsReportType.OptionsColumn.AllowSize = false;
            columnGoodsReportType.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnGoodsDocumentDate
            // 
            resources.ApplyResources(columnGoodsDocumentDate, "columnGoodsDocumentDate");
            columnGoodsDocumentDate.FieldName = "DocumentDate";
            columnGoodsDocumentDate.Name = "columnGoodsDocumentDate";
            columnGoodsDocumentDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsDocumentNumber
            // 
            resources.ApplyResources(columnGoodsDocumentNumber, "columnGoodsDocumentNumber");
            columnGoodsDocumentNumber.FieldName = "DocumentNumber";
            columnGoodsDocumentNumber.Name = "columnGoodsDocumentNumber";
            columnGoodsDocumentNumber.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsDocumentType
            // 
            resources.ApplyResources(columnGoodsDocumentType, "columnGoodsDocumentType");
            columnGoodsDocumentType.FieldName = "DocumentName";
            columnGoodsDocumentType.Name = "columnGoodsDocumentType";
            columnGoodsDocumentType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsIncomeStore
            // 
            resources.ApplyResources(columnGoodsIncomeStore, "columnGoodsIncomeStore");
            columnGoodsIncomeStore.FieldName = "IncomeStoreAsString";
            columnGoodsIncomeStore.Name = "columnGoodsIncomeStore";
            columnGoodsIncomeStore.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsOutgoneStore
            // 
            resources.ApplyResources(columnGoodsOutgoneStore, "columnGoodsOutgoneStore");
            columnGoodsOutgoneStore.FieldName = "OutgoneStoreAsString";
            columnGoodsOutgoneStore.Name = "columnGoodsOutgoneStore";
            columnGoodsOutgoneStore.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsProductCode
            // 
            resources.ApplyResources(columnGoodsProductCode, "columnGoodsProductCode");
            columnGoodsProductCode.FieldName = "ProductCode";
            columnGoodsProductCode.Name = "columnGoodsProductCode";
            columnGoodsProductCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsNomenclature
            // 
            resources.ApplyResources(columnGoodsNomenclature, "columnGoodsNomenclature");
            columnGoodsNomenclature.FieldName = "NomenclatureAsString";
            columnGoodsNomenclature.Name = "columnGoodsNomenclature";
            columnGoodsNomenclature.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsMeasureUnit
            // 
            resources.ApplyResources(columnGoodsMeasureUnit, "columnGoodsMeasureUnit");
            columnGoodsMeasureUnit.FieldName = "MeasureUnitAsString";
            columnGoodsMeasureUnit.Name = "columnGoodsMeasureUnit";
            columnGoodsMeasureUnit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsAmountInMeasureUnit
            // 
            resources.ApplyResources(columnGoodsAmountInMeasureUnit, "columnGoodsAmountInMeasureUnit");
            columnGoodsAmountInMeasureUnit.DisplayFormat.FormatString = "f3";
            columnGoodsAmountInMeasureUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnGoodsAmountInMeasureUnit.FieldName = "AmountInMeasureUnit";
            columnGoodsAmountInMeasureUnit.GroupFormat.FormatString = "f3";
            columnGoodsAmountInMeasureUnit.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnGoodsAmountInMeasureUnit.Name = "columnGoodsAmountInMeasureUnit";
            columnGoodsAmountInMeasureUnit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsCostPricePerUnit
            // 
            resources.ApplyResources(columnGoodsCostPricePerUnit, "columnGoodsCostPricePerUnit");
            columnGoodsCostPricePerUnit.DisplayFormat.FormatString = "n2";
            columnGoodsCostPricePerUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnGoodsCostPricePerUnit.FieldName = "CostPricePerUnit";
            columnGoodsCostPricePerUnit.GroupFormat.FormatString = "n2";
            columnGoodsCostPricePerUnit.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnGoodsCostPricePerUnit.Name = "columnGoodsCostPricePerUnit";
            columnGoodsCostPricePerUnit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsCostPrice
            // 
            resources.ApplyResources(columnGoodsCostPrice, "columnGoodsCostPrice");
            columnGoodsCostPrice.DisplayFormat.FormatString = "n2";
            columnGoodsCostPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnGoodsCostPrice.FieldName = "CostPrice";
            columnGoodsCostPrice.GroupFormat.FormatString = "n2";
            columnGoodsCostPrice.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnGoodsCostPrice.Name = "columnGoodsCostPrice";
            columnGoodsCostPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsCostPriceWithoutNDS
            // 
            resources.ApplyResources(columnGoodsCostPriceWithoutNDS, "columnGoodsCostPriceWithoutNDS");
            columnGoodsCostPriceWithoutNDS.DisplayFormat.FormatString = "n2";
            columnGoodsCostPriceWithoutNDS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnGoodsCostPriceWithoutNDS.FieldName = "CostPriceWithoutNDS";
            columnGoodsCostPriceWithoutNDS.GroupFormat.FormatString = "n2";
            columnGoodsCostPriceWithoutNDS.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnGoodsCostPriceWithoutNDS.Name = "columnGoodsCostPriceWithoutNDS";
            columnGoodsCostPriceWithoutNDS.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsNDSPercent
            // 
            resources.ApplyResources(columnGoodsNDSPercent, "columnGoodsNDSPercent");
            columnGoodsNDSPercent.DisplayFormat.FormatString = "n2";
            columnGoodsNDSPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnGoodsNDSPercent.FieldName = "NDSPercent";
            columnGoodsNDSPercent.GroupFormat.FormatString = "n2";
            columnGoodsNDSPercent.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnGoodsNDSPercent.Name = "columnGoodsNDSPercent";
            columnGoodsNDSPercent.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsNDSSum
            // 
            resources.ApplyResources(columnGoodsNDSSum, "columnGoodsNDSSum");
            columnGoodsNDSSum.DisplayFormat.FormatString = "n2";
            columnGoodsNDSSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnGoodsNDSSum.FieldName = "NDSSum";
            columnGoodsNDSSum.GroupFormat.FormatString = "n2";
            columnGoodsNDSSum.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnGoodsNDSSum.Name = "columnGoodsNDSSum";
            columnGoodsNDSSum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsCostPriceWithNDS
            // 
            resources.ApplyResources(columnGoodsCostPriceWithNDS, "columnGoodsCostPriceWithNDS");
            columnGoodsCostPriceWithNDS.DisplayFormat.FormatString = "n2";
            columnGoodsCostPriceWithNDS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnGoodsCostPriceWithNDS.FieldName = "CostPriceWithNDS";
            columnGoodsCostPriceWithNDS.GroupFormat.FormatString = "n2";
            columnGoodsCostPriceWithNDS.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnGoodsCostPriceWithNDS.Name = "columnGoodsCostPriceWithNDS";
            columnGoodsCostPriceWithNDS.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsCategory
            // 
            resources.ApplyResources(columnGoodsCategory, "columnGoodsCategory");
            columnGoodsCategory.FieldName = "CategoryAsString";
            columnGoodsCategory.Name = "columnGoodsCategory";
            columnGoodsCategory.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsAccountableCategory
            // 
            resources.ApplyResources(columnGoodsAccountableCategory, "columnGoodsAccountableCategory");
            columnGoodsAccountableCategory.FieldName = "AccountingCategoryAsString";
            columnGoodsAccountableCategory.Name = "columnGoodsAccountableCategory";
            columnGoodsAccountableCategory.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsNomenclatureType
            // 
            resources.ApplyResources(columnGoodsNomenclatureType, "columnGoodsNomenclatureType");
            columnGoodsNomenclatureType.FieldName = "ProductType";
            columnGoodsNomenclatureType.Name = "columnGoodsNomenclatureType";
            columnGoodsNomenclatureType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnGoodsParentGroup
            // 
            resources.ApplyResources(columnGoodsParentGroup, "columnGoodsParentGroup");
            columnGoodsParentGroup.FieldName = "ParentGroupAsString";
            columnGoodsParentGroup.Name = "columnGoodsParentGroup";
            columnGoodsParentGroup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // brarovoGoodsDocumentComment
            // 
            brarovoGoodsDocumentComment.BoundedDataId = null;
            resources.ApplyResources(brarovoGoodsDocumentComment, "brarovoGoodsDocumentComment");
            brarovoGoodsDocumentComment.FieldName = "DocumentComment";
            brarovoGoodsDocumentComment.Name = "brarovoGoodsDocumentComment";
            brarovoGoodsDocumentComment.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // brarovoGoodsExpenseAccount
            // 
            brarovoGoodsExpenseAccount.BoundedDataId = null;
            resources.ApplyResources(brarovoGoodsExpenseAccount, "brarovoGoodsExpenseAccount");
            brarovoGoodsExpenseAccount.FieldName = "RevenueAccount";
            brarovoGoodsExpenseAccount.Name = "brarovoGoodsExpenseAccount";
            brarovoGoodsExpenseAccount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // brarovoGoodsRevenueAccount
            // 
            brarovoGoodsRevenueAccount.BoundedDataId = null;
            resources.ApplyResources(brarovoGoodsRevenueAccount, "brarovoGoodsRevenueAccount");
            brarovoGoodsRevenueAccount.FieldName = "ExpenseAccount";
            brarovoGoodsRevenueAccount.Name = "brarovoGoodsRevenueAccount";
            brarovoGoodsRevenueAccount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridCtrlSummary
            // 
            gridCtrlSummary.ColumnsRemovingAvailable = true;
            resources.ApplyResources(gridCtrlSummary, "gridCtrlSummary");
            gridCtrlSummary.MainView = gridViewSummary;
            gridCtrlSummary.MenuItemsFactory = summaryMenuItemsFactory;
            gridCtrlSummary.Name = "gridCtrlSummary";
            gridCtrlSummary.RestoreLayout = true;
            gridCtrlSummary.ShowAddMenuItem = false;
            gridCtrlSummary.ShowClipboardMenu = false;
            gridCtrlSummary.ShowContextMenu = false;
            gridCtrlSummary.ShowDeleteMenuItem = false;
            gridCtrlSummary.ShowEditMenuItem = false;
            gridCtrlSummary.UseMultyColumnSortHelper = false;
            gridCtrlSummary.ViewCollection.AddRange(new BaseView[] { gridViewSummary });
            // 
            // gridViewSummary
            // 
            gridViewSummary.Appearance.FocusedCell.BackColor = (Color)resources.GetObject("gridViewSummary.Appearance.FocusedCell.BackColor");
            gridViewSummary.Appearance.FocusedCell.ForeColor = (Color)resources.GetObject("gridViewSummary.Appearance.FocusedCell.ForeColor");
            gridViewSummary.Appearance.FocusedCell.Options.UseBackColor = true;
            gridViewSummary.Appearance.FocusedCell.Options.UseForeColor = true;
            gridViewSummary.Appearance.FocusedRow.BackColor = (Color)resources.GetObject("gridViewSummary.Appearance.FocusedRow.BackColor");
            gridViewSummary.Appearance.FocusedRow.ForeColor = (Color)resources.GetObject("gridViewSummary.Appearance.FocusedRow.ForeColor");
            gridViewSummary.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewSummary.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewSummary.Appearance.HideSelectionRow.BackColor = (Color)resources.GetObject("gridViewSummary.Appearance.HideSelectionRow.BackColor");
            gridViewSummary.Appearance.HideSelectionRow.ForeColor = (Color)resources.GetObject("gridViewSummary.Appearance.HideSelectionRow.ForeColor");
            gridViewSummary.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewSummary.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewSummary.Appearance.HorzLine.BackColor = (Color)resources.GetObject("gridViewSummary.Appearance.HorzLine.BackColor");
            gridViewSummary.Appearance.HorzLine.ForeColor = (Color)resources.GetObject("gridViewSummary.Appearance.HorzLine.ForeColor");
            gridViewSummary.Appearance.HorzLine.Options.UseBackColor = true;
            gridViewSummary.Appearance.HorzLine.Options.UseForeColor = true;
            gridViewSummary.Appearance.OddRow.BackColor = (Color)resources.GetObject("gridViewSummary.Appearance.OddRow.BackColor");
            gridViewSummary.Appearance.OddRow.Options.UseBackColor = true;
            gridViewSummary.Appearance.SelectedRow.BackColor = (Color)resources.GetObject("gridViewSummary.Appearance.SelectedRow.BackColor");
            gridViewSummary.Appearance.SelectedRow.ForeColor = (Color)resources.GetObject("gridViewSummary.Appearance.SelectedRow.ForeColor");
            gridViewSummary.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewSummary.Appearance.SelectedRow.Options.UseForeColor = true;
            gridViewSummary.Columns.AddRange(new[]
            {
                columnSummaryRemainsBefore,
                columnSummaryIncome,
                columnSummaryOutgone,
                columnSummaryRemainsAfter
            });
            gridViewSummary.GridControl = gridCtrlSummary;
            gridViewSummary.Name = "gridViewSummary";
            gridViewSummary.OptionsBehavior.AutoPopulateColumns = false;
            gridViewSummary.OptionsBehavior.Editable = false;
            gridViewSummary.OptionsCustomization.AllowColumnMoving = false;
            gridViewSummary.OptionsCustomization.AllowFilter = false;
            gridViewSummary.OptionsCustomization.AllowGroup = false;
            gridViewSummary.OptionsCustomization.AllowSort = false;
            gridViewSummary.OptionsDetail.AllowZoomDetail = false;
            gridViewSummary.OptionsDetail.EnableMasterViewMode = false;
            gridViewSummary.OptionsDetail.ShowDetailTabs = false;
            gridViewSummary.OptionsDetail.SmartDetailExpand = false;
            gridViewSummary.OptionsFilter.AllowColumnMRUFilterList = false;
            gridViewSummary.OptionsFilter.AllowFilterEditor = false;
            gridViewSummary.OptionsFilter.AllowMRUFilterList = false;
            gridViewSummary.OptionsMenu.EnableColumnMenu = false;
            gridViewSummary.OptionsMenu.EnableFooterMenu = false;
            gridViewSummary.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewSummary.OptionsNavigation.AutoMoveRowFocus = false;
            gridViewSummary.OptionsNavigation.UseTabKey = false;
            gridViewSummary.OptionsView.EnableAppearanceOddRow = true;
            gridViewSummary.OptionsView.ShowDetailButtons = false;
            gridViewSummary.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridViewSummary.OptionsView.ShowGroupPanel = false;
            gridViewSummary.OptionsView.ShowIndicator = false;
            // 
            // columnSummaryRemainsBefore
            // 
            columnSummaryRemainsBefore.AppearanceCell.Font = (Font)resources.GetObject("columnSummaryRemainsBefore.AppearanceCell.Font");
            columnSummaryRemainsBefore.AppearanceCell.Options.UseFont = true;
            columnSummaryRemainsBefore.AppearanceCell.Options.UseTextOptions = true;
            columnSummaryRemainsBefore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(columnSummaryRemainsBefore, "columnSummaryRemainsBefore");
            columnSummaryRemainsBefore.DisplayFormat.FormatString = "n2";
            columnSummaryRemainsBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnSummaryRemainsBefore.FieldName = "RemainsBefore";
            columnSummaryRemainsBefore.Name = "columnSummaryRemainsBefore";
            // 
            // columnSummaryIncome
            // 
            columnSummaryIncome.AppearanceCell.Font = (Font)resources.GetObject("columnSummaryIncome.AppearanceCell.Font");
            columnSummaryIncome.AppearanceCell.Options.UseFont = true;
            columnSummaryIncome.AppearanceCell.Options.UseTextOptions = true;
            columnSummaryIncome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(columnSummaryIncome, "columnSummaryIncome");
            columnSummaryIncome.DisplayFormat.FormatString = "n2";
            columnSummaryIncome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnSummaryIncome.FieldName = "Income";
            columnSummaryIncome.Name = "columnSummaryIncome";
            // 
            // columnSummaryOutgone
            // 
            columnSummaryOutgone.AppearanceCell.Font = (Font)resources.GetObject("columnSummaryOutgone.AppearanceCell.Font");
            columnSummaryOutgone.AppearanceCell.Options.UseFont = true;
            columnSummaryOutgone.AppearanceCell.Options.UseTextOptions = true;
            columnSummaryOutgone.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(columnSummaryOutgone, "columnSummaryOutgone");
            columnSummaryOutgone.DisplayFormat.FormatString = "n2";
            columnSummaryOutgone.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnSummaryOutgone.FieldName = "Outgone";
            columnSummaryOutgone.Name = "columnSummaryOutgone";
            // 
            // columnSummaryRemainsAfter
            // 
            columnSummaryRemainsAfter.AppearanceCell.Font = (Font)resources.GetObject("columnSummaryRemainsAfter.AppearanceCell.Font");
            columnSummaryRemainsAfter.AppearanceCell.Options.UseFont = true;
            columnSummaryRemainsAfter.AppearanceCell.Options.UseTextOptions = true;
            columnSummaryRemainsAfter.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(columnSummaryRemainsAfter, "columnSummaryRemainsAfter");
            columnSummaryRemainsAfter.DisplayFormat.FormatString = "n2";
            columnSummaryRemainsAfter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            columnSummaryRemainsAfter.FieldName = "RemainsAfter";
            columnSummaryRemainsAfter.Name = "columnSummaryRemainsAfter";
            // 
            // errorProvider
            // 
            errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider.ContainerControl = this;
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(pcPeriod, 1, 0);
            tableLayoutPanel.Controls.Add(checkEditShowCostCorrections, 4, 1);
            tableLayoutPanel.Controls.Add(activeButton, 6, 0);
            tableLayoutPanel.Controls.Add(labeledDropDownDocumentTypes, 1, 1);
            tableLayoutPanel.Controls.Add(storeSelector, 2, 1);
            tableLayoutPanel.Controls.Add(buttonActions, 6, 1);
            tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // buttonActions
            // 
            buttonActions.DropDownArrowStyle = DropDownArrowStyle.Hide;
            buttonActions.DropDownControl = popupMenuActions;
            resources.ApplyResources(buttonActions, "buttonActions");
            buttonActions.MenuManager = barManager;
            buttonActions.Name = "buttonActions";
            barManager.SetPopupContextMenu(buttonActions, popupMenuActions);
            // 
            // popupMenuActions
            // 
            popupMenuActions.LinksPersistInfo.AddRange(new[]
            {
                new LinkPersistInfo(barButtonItemPrint),
                new LinkPersistInfo(barButtonItemExcel),
                new LinkPersistInfo(barButtonItemExportTorg29ToExcel),
                new LinkPersistInfo(barButtonItemOp14),
                new LinkPersistInfo(barSubItemSummaryReports, true),
                new LinkPersistInfo(barSubItemGroupReports),
                new LinkPersistInfo(barButtonItemOpenGoodMove, true),
                new LinkPersistInfo(barSubItemTemplates, true)
            });
            popupMenuActions.Manager = barManager;
            popupMenuActions.Name = "popupMenuActions";
            popupMenuActions.BeforePopup += popupMenuActions_BeforePopup;
            // 
            // barButtonItemPrint
            // 
            resources.ApplyResources(barButtonItemPrint, "barButtonItemPrint");
            barButtonItemPrint.Id = 0;
            barButtonItemPrint.Name = "barButtonItemPrint";
            barButtonItemPrint.ItemClick += barButtonItemPrint_ItemClick;
            // 
            // barButtonItemExcel
            // 
            resources.ApplyResources(barButtonItemExcel, "barButtonItemExcel");
            barButtonItemExcel.Id = 1;
            barButtonItemExcel.Name = "barButtonItemExcel";
            barButtonItemExcel.ItemClick += barButtonItemExcel_ItemClick;
            // 
            // barButtonItemExportTorg29ToExcel
            // 
            resources.ApplyResources(barButtonItemExportTorg29ToExcel, "barButtonItemExportTorg29ToExcel");
            barButtonItemExportTorg29ToExcel.Id = 2;
            barButtonItemExportTorg29ToExcel.Name = "barButtonItemExportTorg29ToExcel";
            barButtonItemExportTorg29ToExcel.ItemClick += barButtonItemExportTorg29ToExcel_ItemClick;
            // 
            // barButtonItemOp14
            // 
            resources.ApplyResources(barButtonItemOp14, "barButtonItemOp14");
            barButtonItemOp14.Id = 3;
            barButtonItemOp14.Name = "barButtonItemOp14";
            barButtonItemOp14.ItemClick += barButtonItemOp14_ItemClick;
            // 
            // barSubItemSummaryReports
            // 
            resources.ApplyResources(barSubItemSummaryReports, "barSubItemSummaryReports");
            barSubItemSummaryReports.Id = 4;
            barSubItemSummaryReports.LinksPersistInfo.AddRange(new[]
            {
                new LinkPersistInfo(barButtonItemSummaryOp12),
                new LinkPersistInfo(barButtonItemSummaryOp21),
                new LinkPersistInfo(barButtonItemSummarySalesReport),
                new LinkPersistInfo(barButtonItemSummaryTorg16),
                new LinkPersistInfo(barButtonItemSummaryProductsExpenseList)
            });
            barSubItemSummaryReports.Name = "barSubItemSummaryReports";
            // 
            // barButtonItemSummaryOp12
            // 
            resources.ApplyResources(barButtonItemSummaryOp12, "barButtonItemSummaryOp12");
            barButtonItemSummaryOp12.Id = 5;
            barButtonItemSummaryOp12.Name = "barButtonItemSummaryOp12";
            barButtonItemSummaryOp12.ItemClick += barButtonItemSummaryOp12_ItemClick;
            // 
            // barButtonItemSummaryOp21
            // 
            resources.ApplyResources(barButtonItemSummaryOp21, "barButtonItemSummaryOp21");
            barButtonItemSummaryOp21.Id = 6;
            barButtonItemSummaryOp21.Name = "barButtonItemSummaryOp21";
            barButtonItemSummaryOp21.ItemClick += barButtonItemSummaryOp21_ItemClick;
            // 
            // barButtonItemSummarySalesReport
            // 
            resources.ApplyResources(barButtonItemSummarySalesReport, "barButtonItemSummarySalesReport");
            barButtonItemSummarySalesReport.Id = 7;
            barButtonItemSummarySalesReport.Name = "barButtonItemSummarySalesReport";
            barButtonItemSummarySalesReport.ItemClick += barButtonItemSummarySalesReport_ItemClick;
            // 
            // barButtonItemSummaryTorg16
            // 
            resources.ApplyResources(barButtonItemSummaryTorg16, "barButtonItemSummaryTorg16");
            barButtonItemSummaryTorg16.Id = 8;
            barButtonItemSummaryTorg16.Name = "barButtonItemSummaryTorg16";
            barButtonItemSummaryTorg16.ItemClick += barButtonItemSummaryTorg16_ItemClick;
            // 
            // barButtonItemSummaryProductsExpenseList
            // 
            resources.ApplyResources(barButtonItemSummaryProductsExpenseList, "barButtonItemSummaryProductsExpenseList");
            barButtonItemSummaryProductsExpenseList.Id = 9;
            barButtonItemSummaryProductsExpenseList.Name = "barButtonItemSummaryProductsExpenseList";
            barButtonItemSummaryProductsExpenseList.ItemClick += barButtonItemSummaryProductsExpenseList_ItemClick;
            // 
            // barSubItemGroupReports
            // 
            resources.ApplyResources(barSubItemGroupReports, "barSubItemGroupReports");
            barSubItemGroupReports.Id = 10;
            barSubItemGroupReports.LinksPersistInfo.AddRange(new[]
            {
                new LinkPersistInfo(barButtonItemGroupOp12),
                new LinkPersistInfo(barButtonItemGroupOp21),
                new LinkPersistInfo(barButtonItemGroupSalesReport),
                new LinkPersistInfo(barButtonItemGroupTorg16),
                new LinkPersistInfo(barButtonItemGroupProductsExpenseList)
            });
            barSubItemGroupReports.Name = "barSubItemGroupReports";
            // 
            // barButtonItemGroupOp12
            // 
            resources.ApplyResources(barButtonItemGroupOp12, "barButtonItemGroupOp12");
            barButtonItemGroupOp12.Id = 11;
            barButtonItemGroupOp12.Name = "barButtonItemGroupOp12";
            barButtonItemGroupOp12.ItemClick += barButtonItemGroupOp12_ItemClick;
            // 
            // barButtonItemGroupOp21
            // 
            resources.ApplyResources(barButtonItemGroupOp21, "barButtonItemGroupOp21");
            barButtonItemGroupOp21.Id = 12;
            barButtonItemGroupOp21.Name = "barButtonItemGroupOp21";
            barButtonItemGroupOp21.ItemClick += barButtonItemGroupOp21_ItemClick;
            // 
            // barButtonItemGroupSalesReport
            // 
            resources.ApplyResources(barButtonItemGroupSalesReport, "barButtonItemGroupSalesReport");
            barButtonItemGroupSalesReport.Id = 13;
            barButtonItemGroupSalesReport.Name = "barButtonItemGroupSalesReport";
            barButtonItemGroupSalesReport.ItemClick += barButtonItemGroupSalesReport_ItemClick;
            // 
            // barButtonItemGroupTorg16
            // 
            resources.ApplyResources(barButtonItemGroupTorg16, "barButtonItemGroupTorg16");
            barButtonItemGroupTorg16.Id = 14;
            barButtonItemGroupTorg16.Name = "barButtonItemGroupTorg16";
            barButtonItemGroupTorg16.ItemClick += barButtonItemGroupTorg16_ItemClick;
            // 
            // barButtonItemGroupProductsExpenseList
            // 
            resources.ApplyResources(barButtonItemGroupProductsExpenseList, "barButtonItemGroupProductsExpenseList");
            barButtonItemGroupProductsExpenseList.Id = 15;
            barButtonItemGroupProductsExpenseList.Name = "barButtonItemGroupProductsExpenseList";
            barButtonItemGroupProductsExpenseList.ItemClick += barButtonItemGroupProductsExpenseList_ItemClick;
            // 
            // barButtonItemOpenGoodMove
            // 
            resources.ApplyResources(barButtonItemOpenGoodMove, "barButtonItemOpenGoodMove");
            barButtonItemOpenGoodMove.Id = 16;
            barButtonItemOpenGoodMove.Name = "barButtonItemOpenGoodMove";
            barButtonItemOpenGoodMove.ItemClick += barButtonItemOpenGoodMove_ItemClick;
            // 
            // barSubItemTemplates
            // 
            resources.ApplyResources(barSubItemTemplates, "barSubItemTemplates");
            barSubItemTemplates.Id = 17;
            barSubItemTemplates.Name = "barSubItemTemplates";
            // 
            // barManager
            // 
            barManager.DockingEnabled = false;
            barManager.Form = this;
            barManager.Items.AddRange(new BarItem[]
            {
                barButtonItemPrint,
                barButtonItemExcel,
                barButtonItemExportTorg29ToExcel,
                barButtonItemOp14,
                barSubItemSummaryReports,
                barButtonItemSummaryOp12,
                barButtonItemSummaryOp21,
                barButtonItemSummarySalesReport,
                barButtonItemSummaryTorg16,
                barButtonItemSummaryProductsExpenseList,
                barSubItemGroupReports,
                barButtonItemGroupOp12,
                barButtonItemGroupOp21,
                barButtonItemGroupSalesReport,
                barButtonItemGroupTorg16,
                barButtonItemGroupProductsExpenseList,
                barButtonItemOpenGoodMove,
                barSubItemTemplates
            });
            barManager.MaxItemId = 18;
            // 
            // Torg29ReportControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tabCtrlViews);
            Controls.Add(tableLayoutPanel);
            Controls.Add(gridCtrlSummary);
            Name = "Torg29ReportControl";
            ((ISupportInitialize)brarovoGridDocuments).EndInit();
            ((ISupportInitialize)gridViewDocuments).EndInit();
            ((ISupportInitialize)repositoryItemConstrainedDateEdit1.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)repositoryItemConstrainedDateEdit1).EndInit();
            ((ISupportInitialize)repositoryItemBrarovoDateEdit1.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)repositoryItemBrarovoDateEdit1).EndInit();
            ((ISupportInitialize)checkEditShowCostCorrections.Properties).EndInit();
            ((ISupportInitialize)treeListDocumentType).EndInit();
            ((ISupportInitialize)tabCtrlViews).EndInit();
            tabCtrlViews.ResumeLayout(false);
            tabPageDocumentView.ResumeLayout(false);
            tabPageGoodsView.ResumeLayout(false);
            ((ISupportInitialize)gridCtrlGoods).EndInit();
            ((ISupportInitialize)gridViewGoods).EndInit();
            ((ISupportInitialize)gridCtrlSummary).EndInit();
            ((ISupportInitialize)gridViewSummary).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((ISupportInitialize)popupMenuActions).EndInit();
            ((ISupportInitialize)barManager).EndInit();
            ResumeLayout(false);
        }
    }
}
