/*
 * Shows product stock balances for a date across the selected stores, using two views on one grid
 * control. The aggregate view has one row per store and product, backed by recordByStoreList; the
 * by-store view has one row per product plus a generated numeric column per selected store, backed
 * by recordByProductList. A refresh runs through UpdateBalances: it refreshes the filter criteria,
 * rebuilds the per-store columns in by-store mode, fetches balances from the store service and
 * refills the list bound to the active view. Style, filter and double-click handlers read those
 * lists by data-source index. The criteria chosen in the two combos decide which rows show, and
 * one action popup targets either the selected rows or every row with negative remains.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Brarovo.Data;
using DevExpress.Utils;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.NegativeRemainsMenuBuilder;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.Helpers;
using Model = Brarovo.Data;
using Brarovo.Framework.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.UI.Properties;
using Brarovo.Common;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.UI
{
    public partial class StoreBalanceManager : DevExpress.XtraEditors.XtraUserControl, IReplenishmentable
    {
        /// <summary>
        /// Both lists are refilled in place rather than replaced, so the reference handed to
        /// storeGrid.DataSource stays valid across reloads. Handlers index them with
        /// GetDataSourceRowIndex, so each list must match the view currently bound to it.
        /// </summary>
        private readonly List<RecordByProduct> recordByProductList = new List<RecordByProduct>();
        private readonly List<RecordByStore> recordByStoreList = new List<RecordByStore>();

        /// <summary>
        /// Date of the last balance load. When a criterion is switched in a combo, it is brought up
        /// to this date rather than to whatever is currently typed in deDate, so it matches the
        /// rows on screen.
        /// </summary>
        private DateTime reportDate;

        /// <summary>
        /// Records whether the action popup was opened from buttonActions or from a data row of
        /// storeGrid. popupMenuAction_BeforePopup and GetRowHandlesForPopupMenu pick visible items
        /// and target rows from it; any other value yields no target rows.
        /// </summary>
        private Control popupMenuOwner;

        /// <summary>
        /// At design time it stops right after InitializeComponent, so no runtime styling or date
        /// capture happens in the designer.
        /// </summary>
        public StoreBalanceManager()
        {
            InitializeComponent();
            if (VsHelper.IsDesigntime) return;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
            // This format has three sections: positive, negative and zero. For example 1.5 shows
            // as "1.500", -2 as "-2.000" and 0 as "-".
            clmnSum.DisplayFormat.FormatString = "0.000;-0.000;-";

            reportDate = deDate.DateTime.Date;
        }

        /// <summary>
        /// Binds the aggregate list first and subscribes to store changes so per-store data follows
        /// them. It then fills both filter combos and sets the date, falling back to today when
        /// none is given.
        /// </summary>
        public StoreBalanceManager(DateTime? reportDate)
            : this()
        {
            this.storeSelectionControl.InitData(false);
            storeGrid.DataSource = this.recordByStoreList;
            this.searchTextEdit.Add("SumText");
            RecordByProduct.Columns = this.gvBalanceByStore.Columns;
            this.storeGrid.ShowContextMenu = true;
            RecordByProduct.UpdateStores();
            EntityEventHelper.SubscribeEntityListener<Model.Store>(this, StoreChangeHandler);

            // Index 0 of each combo is a pass-all criterion. ShowOnlyAggregateBalance selects
            // index 2 of this combo, so the less-than-minimum criterion must stay third.
            comboBoxBalanceFilter.Properties.Items.AddRange(
                new IStoreBalanceCriteria[] {
                    new StoreBalanceEmptyCriteria(Properties.Resources.StoreBalanceEmptyCriteriaAllRemains), 
                    new GreaterThanMaximumCriteria(), 
                    new LessThanMinimalCriteria(),  
                    new ExpiredProductsCriteria(new List<Store>(StoreHelper.GetOwnedStores()))});
            comboBoxBalanceFilter.SelectedIndex = 0;

            comboDeletedFilter.Properties.Items.AddRange(
                new IStoreBalanceCriteria[] {
                    new StoreBalanceEmptyCriteria(Properties.Resources.AllProductsCriteria),
                    new NonDeletedProductsCriteria(),
                    new DeletedProductsCriteria() });
            comboDeletedFilter.SelectedIndex = 0;

            // The chained assignment keeps reportDate and the editor equal, keeping only the date
            // part.
            this.reportDate = this.deDate.DateTime = reportDate.HasValue
                ? reportDate.Value.Date
                : DateTime.Today;

            storeGrid.UpdateSettings();
            storeGrid.SetDefaultCurrencyCaption(cCostNorm);
            storeGrid.SetDefaultCurrencyCaption(cCostNormPerUnit);
        }

        /// <summary>
        /// This is the raw editor value, unlike reportDate, which is only refreshed on load;
        /// CreateInvoice uses it for the invoice date.
        /// </summary>
        DateTime Date { get { return deDate.DateTime; } }

        /// <summary>
        /// This is null when the active main view is not a GridView.
        /// </summary>
        private GridView GridView { get { return storeGrid.MainView as GridView; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void StoreBalanceManager_Load(object sender, EventArgs e)
        {
            sbShow.NoChanged();
        }

        private BrarovoGridClipboard Clipboard { get { return storeGrid.Clipboard; } }

        /// <summary>
        /// True only when the active view is one of the two Brarovo view types and that view allows
        /// copying; any other view gives false.
        /// </summary>
        private bool AllowCopy
        {
            get
            {
                var classicGridView = GridView as BrarovoGridView;
                if (classicGridView != null)
                    return classicGridView.AllowCopy;
                var bandedGridView = GridView as BrarovoBandedGridView;
                return bandedGridView != null && bandedGridView.AllowCopy;
            }
        }

        /// <summary>
        /// Loads the given date and stores in whatever mode is currently shown, forcing a refresh
        /// of the filter data, and only then narrows the product column. A null product list leaves
        /// the rows unfiltered.
        /// </summary>
        public void ShowStoreBalanceWithFilters(DateTime date, IEnumerable<Product> products, IEnumerable<Store> stores)
        {
            reportDate = deDate.DateTime = date.Date;
            storeSelectionControl.SelectedItems = stores;
            UpdateBalances(deDate.DateTime.Date, IsBalanceByStoreMode(), true);
            SetProductFilter(products);
        }

        private void SetProductFilter(IEnumerable<Product> productFilter)
        {
            if (productFilter == null) return;
            // The designer disables filtering on both product columns, so it is switched on here
            // before a filter is assigned. The filter keeps only products whose local name is in
            // the given set.
            cProduct.OptionsFilter.AllowFilter = clmnGoodName.OptionsFilter.AllowFilter = true;
            cProduct.FilterInfo = clmnGoodName.FilterInfo =
                new ColumnFilterInfo(new InOperator(cProduct.FieldName, productFilter.Select(product => product.NameLocal)));
        }

        /// <summary>
        /// Switches the view only when the requested mode differs from the current one. It then
        /// always reloads for the editor's date without forcing filter updates, and resets the show
        /// button.
        /// </summary>
        internal void SetGridData(bool balanceByStore)
        {
            if (IsBalanceByStoreMode() && !balanceByStore)
            {
                // The aggregate view gets the plain clipboard former, while the by-store branch
                // gets the store-balance former.
                UpdateView(gvMain, new BrarovoGridClipboardDataFormer(), recordByStoreList);
            }
            else if (!IsBalanceByStoreMode() && balanceByStore)
            {
                UpdateView(gvBalanceByStore, new BrarovoGridClipboardStoreBalanceDataFormer(), recordByProductList);
            }
            UpdateBalances(deDate.DateTime.Date, balanceByStore, false);
            storeGrid.Focus();
            sbShow.NoChanged();
        }

        private bool IsBalanceByStoreMode()
        {
            return storeGrid.MainView == gvBalanceByStore;
        }

        /// <summary>
        /// Clearing DataSource before changing MainView means the new view is never bound to the
        /// previous mode's list, whose record type does not match its columns. The clipboard former
        /// is swapped in the same update.
        /// </summary>
        private void UpdateView(BrarovoGridView view, IBrarovoClipboardDataFormer former, object records)
        {
            view.DoWithDataUpdate(() =>
                {
                    storeGrid.Clipboard.CilpboardDataFormer = former;

                    storeGrid.DataSource = null;
                    storeGrid.MainView = view;
                    storeGrid.DataSource = records;
                });
        }

        /// <summary>
        /// Sets only the editor; reportDate and the loaded data stay unchanged until the next show.
        /// </summary>
        public void SetDefaultDateTime()
        {
            deDate.DateTime = DateTime.Now.Date;
        }

        /// <summary>
        /// Switches to the aggregate view when needed, which also reloads data. It then replaces
        /// that view's active filter with Count &lt; 0, and BeginUpdate and EndUpdate apply the
        /// clear and the add as one change.
        /// </summary>
        public void ShowOnlyNegativeBalances()
        {
            if (storeGrid.MainView != gvMain)
                SetGridData(false);

            this.gvMain.ActiveFilter.BeginUpdate();
            this.gvMain.ActiveFilter.Clear();
            ColumnFilterInfo filter = new ColumnFilterInfo(new BinaryOperator(this.cCount.FieldName, 0, BinaryOperatorType.Less));
            this.gvMain.ActiveFilter.Add(this.cCount, filter);
            this.gvMain.ActiveFilter.EndUpdate();
        }

        /// <summary>
        /// Does nothing when the aggregate view is already shown. Otherwise, selecting index 2
        /// raises the combo handler and refilters. PerformClick runs the aggregate item's handler,
        /// which switches views because the by-store view is still active, so the following
        /// SetGridData finds the mode already set and reloads. Groups are collapsed last.
        /// </summary>
        public void ShowOnlyAggregateBalance()
        {
            if (storeGrid.MainView == gvMain)
                return;

            storeSelectionControl.InitData(true);
            comboBoxBalanceFilter.SelectedIndex = 2;
            barCheckItemShowAggregateBalance.PerformClick();
            SetGridData(false);
            gvMain.CollapseAllGroups();
        }

        /// <summary>
        /// Fetches current balances for every store in the chain or RMS departments. It reports
        /// whether any store-product pair has a minimum above its server-rounded count. A failed
        /// call leaves the result empty, and no balances returns early, so both give false.
        /// </summary>
        public static bool LessThanMinValueDiagnostics()
        {
            var result = new List<RecordByStore>();

            var serviceMethodCall = ServiceClientFactory.StoreService.GetStoresProductsBalanceReportForDate(new DateInfo(DateTime.Now));

            AsyncCallHelper<StoresProductsBalance> productsBalanceCallHelper = new AsyncCallHelper<StoresProductsBalance>(null);
            if (productsBalanceCallHelper.Call(serviceMethodCall))
            {
                var allAvailableStore = MultiDepartments.Instance.ChainOrRmsDepartments
                                                        .SelectMany(department => department.GetDepartmentStoresByHierarchy());

                var balances = productsBalanceCallHelper.Value.Balances;
                if (!balances.Any())
                    return false;
                GetRecordsByStores(balances, allAvailableStore, result);
            }

            // A null Min compares as false, so pairs without a minimum never count; Min 10 with
            // Count 3 gives true.
            return result.Any(record => record.Min > record.Count.RoundAmountAsServer());
        }

        private void barButtonItemShowReplenish_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This form is both the owner and the data provider; the IReplenishmentable members
            // below supply the products, stores and target document.
            new StoreReplenisher(this, this).Replenish();
        }

        private void StoreChangeHandler(Model.Store store, EntityEventType type)
        {
            // The shared store list is refreshed first so that each record rebuilds its per-store
            // data from the new list.
            RecordByProduct.UpdateStores();
            foreach (var record in this.recordByProductList)
            {
                record.UpdateRecordByStores();
            }
        }

        /// <summary>
        /// The two check items are kept mutually exclusive by hand, and the view switches only when
        /// the other one is showing.
        /// </summary>
        private void barCheckItemShowBalanceByStore_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.barCheckItemShowBalanceByStore.Checked = true;
            this.barCheckItemShowAggregateBalance.Checked = false;
            if (storeGrid.MainView == gvMain)
                SetGridData(true);
        }

        private void barCheckItemShowAggregateBalance_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.barCheckItemShowBalanceByStore.Checked = false;
            this.barCheckItemShowAggregateBalance.Checked = true;
            if (storeGrid.MainView == gvBalanceByStore)
                SetGridData(false);
        }

        private void barButtonItemShowGoodsMove_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenGoodsMove(storeGrid.MainView);
        }

        private void barButtonItemShowProductMove_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenDetailMoveReport();
        }

        #region Event Handlers

        /// <summary>
        /// Both combos share this handler. The chosen criterion is brought up to the loaded date if
        /// it needs it, and then the view refilters. The CustomRowFilter handlers read both combos
        /// directly, so no filter state is stored here.
        /// </summary>
        private void comboBoxFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            var filterCriteria = ((DevExpress.XtraEditors.ComboBoxEdit)sender).SelectedItem as IStoreBalanceCriteria;
            if (filterCriteria != null && filterCriteria.NeedsUpdateOnDate(this.reportDate))
                filterCriteria.UpdateData(this.reportDate);
            storeGrid.MainView.RefreshData();
        }

        private void sbShow_Click(object sender, EventArgs e)
        {
            // A forced filter update makes both criteria reload for the new date, even if they say
            // they are current.
            UpdateBalances(deDate.DateTime.Date, IsBalanceByStoreMode(), true);
        }

        private void gVMain_DoubleClick(object sender, EventArgs e)
        {
            OpenGoodsMove(gvMain);
        }

        /// <summary>
        /// A negative rounded count colours only the count and measure cells. Otherwise, a minimum
        /// above the rounded count turns the cell orange. With Min 10 and Count -2, the count cell
        /// gets the negative colour and every other cell is orange.
        /// </summary>
        private void gVMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Group rows have negative handles and no record behind them.
            if (e.RowHandle < 0) return;
            RecordByStore record = recordByStoreList[gvMain.GetDataSourceRowIndex(e.RowHandle)];
            if (e.Column.In(cCount, cMeasure) && record.Count.RoundAmountAsServer() < 0)
                e.Appearance.ForeColor = BrarovoGridExtentions.ColorNegative;
            else if (record.Min.HasValue && record.Min > record.Count.RoundAmountAsServer()) //если есть Min и он больше баланса подсветить строку 
                e.Appearance.ForeColor = Color.Orange;
            BrarovoGridExtentions.StrikeOutDeletable(e, record.Product);
        }

        /// <summary>
        /// Hides a row only when it fails the combo criteria, leaving Handled false otherwise. That
        /// lets the view's own filter, such as the Count &lt; 0 filter from
        /// ShowOnlyNegativeBalances, still apply. Indexes outside the list are left to the default
        /// filter.
        /// </summary>
        private void gVMain_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            if (e.ListSourceRow < 0 || e.ListSourceRow >= this.recordByStoreList.Count)
                return;

            RecordByStore record = this.recordByStoreList[e.ListSourceRow];
            var productStorePair = new StoreProductPair(record.Store, record.Product);

            if (!CountMatchesFilters(productStorePair, record.Count))
            {
                e.Visible = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Supplies values only for generated columns whose Tag is a Store. Bound columns and
        /// deleted stores get no value. The cell shows the count filtered through the
        /// CountMatchesFilters delegate given to the record when it was built.
        /// </summary>
        private void gvBalanceByStore_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            Store store = e.Column.Tag as Store;
            if (store == null || store.Deleted)
                return;

            RecordByProduct record = e.Row as RecordByProduct;
            if (record != null)
                e.Value = record.FilteredCountForStore(store);
        }

        /// <summary>
        /// Decimal cells below zero get the negative colour, and in the sum column zero does too.
        /// For example, 0 in the sum column is negative-coloured, while 0 in a store column is
        /// regular. Rows of deleted products are struck out.
        /// </summary>
        private void gvBalanceByStore_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            if (e.CellValue is decimal)
            {
                var value = (decimal)e.CellValue;
                if (value < 0 || e.Column == clmnSum && value == 0)
                {
                    e.Appearance.ForeColor = BrarovoGridExtentions.ColorNegative;
                }
                else
                {
                    e.Appearance.ForeColor = BrarovoGridExtentions.ColorRegular;
                }
            }
            var recordByProduct = recordByProductList[gvBalanceByStore.GetDataSourceRowIndex(e.RowHandle)];
            BrarovoGridExtentions.StrikeOutDeletable(e, recordByProduct.Product);
        }

        private void gvBalanceByStore_DoubleClick(object sender, EventArgs e)
        {
            OpenGoodsMove(gvBalanceByStore);
        }

        /// <summary>
        /// Allows grouping by only one per-store column: the first store column in collection order
        /// that has a group index is kept, and every other store column is ungrouped. Detaching the
        /// handler first keeps those GroupIndex changes from re-entering it.
        /// </summary>
        private void gvBalanceByStore_StartGrouping(object sender, EventArgs e)
        {
            this.gvBalanceByStore.StartGrouping -= this.gvBalanceByStore_StartGrouping;
            var storeColumnWithGroup = this.gvBalanceByStore.Columns.OfType<GridColumn>()
                .FirstOrDefault(column => column.Tag is Store && column.GroupIndex > -1);

            if (storeColumnWithGroup != null)
            {
                foreach (GridColumn column in this.gvBalanceByStore.Columns.Where(column => column != storeColumnWithGroup && column.Tag is Store))
                    column.GroupIndex = -1;
            }
            this.gvBalanceByStore.StartGrouping += this.gvBalanceByStore_StartGrouping;
        }

        /// <summary>
        /// Handled is always set, so the visibility left here decides. A product with no count for
        /// any selected store is hidden. If it has counts but every selected store's filtered count
        /// is zero, it shows only while the less-than-minimum criterion is chosen. Otherwise
        /// visibility keeps its incoming value.
        /// </summary>
        private void gvBalanceByStore_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            if (e.ListSourceRow < 0 || e.ListSourceRow >= this.recordByProductList.Count)
                return;

            RecordByProduct record = this.recordByProductList[e.ListSourceRow];

            if (storeSelectionControl.SelectedItems.Any(store => record.HasCountForStore(store)))
            {
                if (storeSelectionControl.SelectedItems.All(store => record.FilteredCountForStore(store) == decimal.Zero))
                {
                    var filterCriteria = comboBoxBalanceFilter.EditValue as LessThanMinimalCriteria;
                    e.Visible = filterCriteria != null;
                }
            }
            else
            {
                e.Visible = false;
            }

            e.Handled = true;
        }

        private void buttonActions_Click(object sender, EventArgs e)
        {
            popupMenuOwner = buttonActions;
        }

        /// <summary>
        /// Only a right-click on a data row opens the action menu, at the cursor, with the grid
        /// recorded as owner.
        /// </summary>
        private void OnGridViewPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow)
            {
                popupMenuOwner = storeGrid;
                popupMenuAction.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// Copy appears only for the grid-opened menu, and selecting negative rows only for the
        /// button-opened one. Replenish depends on the external-order permission. The
        /// negative-remains items need at least one target row with negative remains. The
        /// cost-based invoice also needs some store cost that rounds below zero.
        /// </summary>
        private void popupMenuAction_BeforePopup(object sender, CancelEventArgs e)
        {
            barButtonItemCopy.Visibility = popupMenuOwner == storeGrid
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            barButtonItemShowReplenish.Enabled = ServerSession.CurrentSession.GetCurrentUser().HasPermissionWhereResponsible(Permission.CAN_CREATE_EXTERNAL_ORDERS);

            barButtonItemSelectWithNegativeRemains.Visibility = popupMenuOwner == buttonActions
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            var records = GetRowsForPopupMenu();
            var anyRecordsWithNegativeRemains = records.Any(record => record.IsRecordWithNegativeRemains());
            barButtonItemSelectWithNegativeRemains.Enabled = anyRecordsWithNegativeRemains;
            barButtonItemCopyNegative.Enabled = anyRecordsWithNegativeRemains && AllowCopy;
            barButtonItemCreateInvoice.Enabled = anyRecordsWithNegativeRemains;
            var anyNegativeCost = records.OfType<INegativeStoreRecordWithCost>()
                .SelectMany(row => row.GetCostsByStores().Values).Any(v => v.MoneyPrecisionMoneyRound() < 0);
            barButtonItemCreateInvoiceWithCost.Enabled = anyRecordsWithNegativeRemains && anyNegativeCost;
        }

        private void barButtonItemCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Clipboard == null) return;
            Clipboard.CopyToClipboard();
        }

        /// <summary>
        /// Covers every visible data row with negative remains, not just the current selection,
        /// expanding groups so that the selected rows can be seen.
        /// </summary>
        private void barButtonItemSelectWithNegativeRemains_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rowHandles = GetRowHandlesWithNegativeRemains();
            GridView.ClearSelection();
            GridView.SelectRowsWithExpand(rowHandles.ToList());
        }

        /// <summary>
        /// Selects the popup's target rows and copies them. When store-tagged columns exist
        /// (by-store view), a store-balance former built with true is swapped in for this copy
        /// only, and then the previous former is put back.
        /// </summary>
        private void barButtonItemCopyNegative_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Clipboard == null) return;
            var rowHandles = GetRowHandlesForPopupMenu();
            GridView.ClearSelection();
            GridView.SelectRowsWithExpand(rowHandles.ToList());
            if (!GridView.Columns.Any(col => col.Tag is Store))
                Clipboard.CopyToClipboard();
            else
            {
                var previous = this.Clipboard.CilpboardDataFormer;
                this.Clipboard.CilpboardDataFormer = new BrarovoGridClipboardStoreBalanceDataFormer(true);
                Clipboard.CopyToClipboard();
                this.Clipboard.CilpboardDataFormer = previous;
            }
        }

        private void barButtonItemCreateInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            var records = GetRowsForPopupMenu();
            CreateInvoice(records, false);
        }

        private void barButtonItemCreateInvoiceWithCost_ItemClick(object sender, ItemClickEventArgs e)
        {
            var records = GetRowsForPopupMenu();
            CreateInvoice(records, true);
        }

        #endregion Event Handlers

        /// <summary>
        /// Does nothing without a focused data row. The by-store view passes the record's Product
        /// and the aggregate view passes ExProduct, both with all selected stores.
        /// </summary>
        private void OpenGoodsMove(DevExpress.XtraGrid.Views.Base.BaseView mainView)
        {
            if (mainView == gvBalanceByStore && this.gvBalanceByStore.FocusedRowHandle > -1)
                StoreCommonInstance.INSTANCE.OpenGoodsMoveReportForProduct(recordByProductList[gvBalanceByStore.GetDataSourceRowIndex(gvBalanceByStore.FocusedRowHandle)].Product, storeSelectionControl.SelectedItems);
            else if (mainView == gvMain && gvMain.FocusedRowHandle > -1)
                StoreCommonInstance.INSTANCE.OpenGoodsMoveReportForProduct(recordByStoreList[gvMain.GetDataSourceRowIndex(gvMain.FocusedRowHandle)].ExProduct, storeSelectionControl.SelectedItems);
        }

        /// <summary>
        /// Covers the month up to now. The by-store view passes all selected stores, while the
        /// aggregate view passes only the focused row's store.
        /// </summary>
        private void OpenDetailMoveReport()
        {
            if (storeGrid.MainView == gvBalanceByStore && gvBalanceByStore.FocusedRowHandle > -1)
            {
                RecordByProduct record = recordByProductList[gvBalanceByStore.GetDataSourceRowIndex(gvBalanceByStore.FocusedRowHandle)];
                StoreCommonInstance.INSTANCE.OpenDetailMoveReport(record.Product, storeSelectionControl.SelectedItems, DateTime.Now.AddMonths(-1), DateTime.Now);
            }
            else if (storeGrid.MainView == gvMain && gvMain.FocusedRowHandle > -1)
            {
                RecordByStore record = recordByStoreList[gvMain.GetDataSourceRowIndex(gvMain.FocusedRowHandle)];
                StoreCommonInstance.INSTANCE.OpenDetailMoveReport(record.Product, record.Store, DateTime.Now.AddMonths(-1), DateTime.Now);
            }
        }

        /// <summary>
        /// The view and grid stay frozen while a modal, non-cancellable dialog runs the column
        /// rebuild. The finally block ends both updates even if the dialog throws.
        /// </summary>
        private void UpdateBalanceByStoreView()
        {
            try
            {
                this.gvBalanceByStore.BeginUpdate();
                this.storeGrid.BeginUpdate();
                using (var dialog = new LongTaskDialog { SupportsCancellation = false, Caption = Resources.StoreBalanceManagerCaption, MessageText = Resources.StoreBalanceManagerUpdateBalanceByStoreViewMessageText })
                {
                    dialog.DoWork += UpdateBalanceByStoreColumns;
                    dialog.ShowDialog(this);
                }
            }
            finally
            {
                this.gvBalanceByStore.EndUpdate();
                this.storeGrid.EndUpdate();
            }
        }

        /// <summary>
        /// The column work is marshalled to the main form's thread because it touches grid columns,
        /// which are UI objects. Every unbound column is hidden first. Each selected store known to
        /// RecordByProduct then reuses its tagged column or gets a new one and is shown again, so
        /// unselected stores' columns stay hidden rather than removed.
        /// </summary>
        private void UpdateBalanceByStoreColumns(object sender, DoWorkEventArgs e)
        {
            MainFormInstance.MainForm.InvokeIfNeeded(() =>
                {
                    // ToArray forces the Select, so the hiding happens at this point and not
                    // lazily during the lookups below.
                    var existingStoreColumns = this.gvBalanceByStore.Columns.OfType<GridColumn>()
                        .Where(column => column.UnboundType != DevExpress.Data.UnboundColumnType.Bound)
                        .Select(column =>
                            {
                                column.Visible = false;
                                return column;
                            }).ToArray();
                    // Store columns are placed from visible index 3 upward in ListOfStores order;
                    // two stores land at 3 and 4.
                    int existingColumnsCount = 3;
                    foreach (var store in RecordByProduct.ListOfStores.Intersect(storeSelectionControl.SelectedItems).ToList())
                    {
                        GridColumn gridColumn = existingStoreColumns.FirstOrDefault(item => item.Tag.Equals(store));
                        if (gridColumn == null)
                        {
                            // The store id serves as both FieldName and Name, and the group
                            // summary below keys on it. The Decimal unbound type makes the grid
                            // ask gvBalanceByStore_CustomUnboundColumnData for each cell.
                            gridColumn = new BrarovoGridColumn
                            {
                                Caption = store.ToString(),
                                FieldName = store.Id.ToString(),
                                Tag = store,
                                Name = store.Id.ToString(),
                                SortMode = DevExpress.XtraGrid.ColumnSortMode.Value,
                                UnboundType = DevExpress.Data.UnboundColumnType.Decimal,
                                BoundedDataId = "ProductCount",
                                MinWidth = 75,
                                Width = 100
                            };
                            gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                            gridColumn.OptionsColumn.AllowEdit = false;
                            gridColumn.DisplayFormat.FormatString = "0.000;-0.000;-";
                            gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                            gridColumn.SummaryItem.DisplayFormat = Properties.Resources.StoreBalanceManagerBalanceByStoreColumnSummary;
                            gridColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            this.gvBalanceByStore.Columns.Add(gridColumn);
                            this.gvBalanceByStore.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, gridColumn.FieldName, gridColumn, Properties.Resources.StoreBalanceManagerBalanceByStoreGroupSummary);
                        }

                        gridColumn.Visible = true;
                        gridColumn.VisibleIndex = existingColumnsCount++;
                    }
                });
        }

        /// <summary>
        /// Order matters here. Criteria are refreshed before rows are filtered, and per-store
        /// columns are built before the by-store data arrives. The excel header uses the editor's
        /// display format for the date.
        /// </summary>
        private void UpdateBalances(DateTime dateTime, bool balanceByStore, bool forceUpdateFilters)
        {
            this.reportDate = dateTime;
            UpdateFiltersData(dateTime, forceUpdateFilters);
            if (balanceByStore)
            {
                UpdateBalanceByStoreView();
            }
            // False means either that the service call failed or that it returned no stores.
            var emptyData = !UpdateGridData(dateTime, balanceByStore);
            if (emptyData)
            {
                GuiUtil.ShowInfoMessage(this, Properties.Resources.StoreBalanceManagerEmtyStoresMessage);
            }

            excelExportControl.HeaderDetails = new[] {
                string.Format(Properties.Resources.StoreBalanceManagerExcelHeaderDetails, dateTime.ToString(deDate.Properties.DisplayFormat.FormatString))
            };
        }

        private bool UpdateGridData(DateTime dateTime, bool balanceByStore)
        {
            return balanceByStore
                ? UpdateViewData(gvBalanceByStore, FillRecordByProductList, dateTime)
                : UpdateViewData(this.gvMain, FillRecordByStoreList, dateTime);
        }

        /// <summary>
        /// Fetches first and fills the list inside the view's data update. A failed call returns
        /// false without touching the list, so the previous rows remain; an empty balance
        /// dictionary also returns false.
        /// </summary>
        private static bool UpdateViewData(BrarovoGridView view, Action<Dictionary<Store, StoreBalance>> action, DateTime dateTime)
        {
            var serviceMethodCall = ServiceClientFactory.StoreService.GetStoresProductsBalanceReportForDate(new DateInfo(dateTime));
            var helper = new AsyncCallHelper<StoresProductsBalance>();
            if (!helper.Call(serviceMethodCall))
            {
                return false;
            }
            var balances = helper.Value.Balances;
            return view.DoWithDataUpdate(
                () =>
                    {
                        action(balances);
                        return balances.Count != 0;
                    });
        }

        /// <summary>
        /// Builds at most one record per native product from the selected stores that hold an
        /// amount for it. A product whose counts do not qualify is retried with zero for every
        /// selected store. For example, with stores A and B selected, a minimum set on B and no
        /// amounts, the first map is empty and fails, while {A:0, B:0} passes and the product
        /// shows.
        /// </summary>
        private void FillRecordByProductList(Dictionary<Store, StoreBalance> balances)
        {
            // The list is cleared before the empty check, so an empty response leaves no stale
            // rows.
            this.recordByProductList.Clear();
            var selectedStores = this.storeSelectionControl.SelectedItems.ToHashSet();
            if (!balances.Any()) return;

            var products = Product.GetAllNativeProducts();
            foreach (var product in products)
            {
                var countsByStores = new Dictionary<Store, decimal>();
                foreach (var store in balances.Keys)
                {
                    if (!selectedStores.Contains(store)
                        || !balances[store].Amounts.ContainsKey(product))
                        continue;

                    countsByStores[store] = balances[store].Amounts[product];
                }

                if (ShouldShowProductInList(product, countsByStores))
                {
                    this.recordByProductList.Add(new RecordByProduct(product, countsByStores, this.CountMatchesFilters));
                }
                else if (!this.recordByProductList.Any(record => record.Product.Equals(product)))
                {
                    countsByStores = selectedStores.ToDictionary(store => store, store => decimal.Zero);
                    if (ShouldShowProductInList(product, countsByStores))
                    {
                        this.recordByProductList.Add(new RecordByProduct(product, countsByStores, this.CountMatchesFilters));
                    }
                }
            }
        }

        /// <summary>
        /// The list is cleared first, then filled by GetRecordsByStores restricted to the selected
        /// stores, the same routine the diagnostics use.
        /// </summary>
        private void FillRecordByStoreList(Dictionary<Store, StoreBalance> balances)
        {
            this.recordByStoreList.Clear();
            var selectedStores = this.storeSelectionControl.SelectedItems.ToList();
            if (!balances.Any()) return;

            GetRecordsByStores(balances, selectedStores, this.recordByStoreList);
        }

        /// <summary>
        /// A product is shown when any count is non-zero, or when any store in the map has a
        /// minimum or maximum set. An empty map therefore always gives false.
        /// </summary>
        private static bool ShouldShowProductInList(Product product, Dictionary<Store, decimal> countsByStores)
        {
            return !AllCountIsNull(countsByStores)
                    || countsByStores.Keys.Any(store => product.MinimumValueForStore(store) != null)
                    || countsByStores.Keys.Any(store => product.MaximumValueForStore(store) != null);
        }

        /// <summary>
        /// Takes the criteria currently chosen in both combos and drops any non-criterion values. A
        /// forced update reloads both; otherwise only those reporting that they need the date are
        /// reloaded.
        /// </summary>
        private void UpdateFiltersData(DateTime dateTime, bool forceUpdate)
        {
            var filters = new object[] { comboBoxBalanceFilter.EditValue, comboDeletedFilter.EditValue }
                .OfType<IStoreBalanceCriteria>().Where(criteria => forceUpdate || criteria.NeedsUpdateOnDate(dateTime));
            foreach (var criteria in filters)
                criteria.UpdateData(dateTime);
        }

        /// <summary>
        /// Despite the name this tests for zero, and it returns true for an empty map.
        /// </summary>
        private static bool AllCountIsNull(IEnumerable<KeyValuePair<Store, decimal>> countsByStores)
        {
            return countsByStores.All(pair => pair.Value == decimal.Zero);
        }

        /// <summary>
        /// Both combos must hold a criterion and both must match; if either combo has no criterion,
        /// nothing passes.
        /// </summary>
        private bool CountMatchesFilters(StoreProductPair productStorePair, decimal count)
        {
            var stockCriteria = comboBoxBalanceFilter.EditValue as IStoreBalanceCriteria;
            var deletedCriteria = comboDeletedFilter.EditValue as IStoreBalanceCriteria;
            return stockCriteria != null && stockCriteria.IsMatchFilter(productStorePair, count)
                && deletedCriteria != null && deletedCriteria.IsMatchFilter(productStorePair, count);
        }

        /// <summary>
        /// For the button, the targets are all visible rows with negative remains; for the grid,
        /// the current selection; for anything else, none.
        /// </summary>
        private IEnumerable<int> GetRowHandlesForPopupMenu()
        {
            if (popupMenuOwner == this.buttonActions)
                return this.GetRowHandlesWithNegativeRemains().ToArray();
            if (popupMenuOwner == this.storeGrid)
                return GridView.GetSelectedRows();
            return new int[0];
        }

        /// <summary>
        /// Null results are dropped, so handles without a negative-store record behind them add
        /// nothing.
        /// </summary>
        private ICollection<INegativeStoreRecord> GetRowsForPopupMenu()
        {
            var rowHandles = GetRowHandlesForPopupMenu();
            return rowHandles.Select(rowHandle => GridView.GetRow<INegativeStoreRecord>(rowHandle))
                .Where(rec => rec != null).ToArray();
        }

        /// <summary>
        /// The invoice date is now unless the editor date is not before the period start. Each
        /// record-store pair with a positive shortage becomes an item. DefaultStore keeps a single
        /// store only while all added items share it: items for A then A give A, while A then B
        /// give null. The invoice opens only when there are items.
        /// </summary>
        private void CreateInvoice(ICollection<INegativeStoreRecord> records, bool withCosts)
        {
            var invoiceDate = DateTime.Now;
            if (!Date.LessThanPeriodStart())
                invoiceDate = Date;
            var invoice = new IncomingInvoice(
                Guid.NewGuid(),
                invoiceDate,
                DocumentStatus.NEW,
                string.Empty,
                null,
                null);
            var invoiceItems = new List<IncomingInvoiceItem>();
            int itemCounter = 1;

            var store = records.SelectMany(record => record.GetAmountsByStores().Keys).FirstOrDefault();
            bool singleStore = store != null;
            foreach (var record in records)
            {
                foreach (var shortageByStore in record.GetAmountsByStores())
                {
                    var recordStore = shortageByStore.Key;
                    // The shortage is negated into a quantity to receive, so -3 becomes 3.
                    var invoiceItem = CreateDocumentItem(invoice, itemCounter, record, recordStore, -shortageByStore.Value, withCosts);
                    if (invoiceItem != null)
                    {
                        invoiceItems.Add(invoiceItem);
                        itemCounter++;
                        if (singleStore && !recordStore.Equals(store))
                        {
                            singleStore = false;
                            store = null;
                        }
                    }
                }
            }
            invoice.DefaultStore = store;
            if (invoiceItems.Count > 0)
            {
                invoice.Items.AddRange(invoiceItems);

                StoreCommonInstance.INSTANCE.OpenInvoice(invoice);
            }
        }

        /// <summary>
        /// Returns null when the weight-rounded amount is not positive. With costs, it also returns
        /// null when the negated cost rounds to zero or below. The record's cost map must contain
        /// every store of its amount map, or the indexer throws. For example, amount 2, cost -30
        /// and VAT 20 give price 15, price without VAT 12.5, sum 30 and sum without VAT 25.
        /// </summary>
        private IncomingInvoiceItem CreateDocumentItem(
            IncomingInvoice incomingInvoice, int num,
            INegativeStoreRecord record, Store store, decimal amount, bool withCosts)
        {
            amount = DecimalUtils.WeightRound(amount);
            if (amount <= 0)
                return null;
            var item = new IncomingInvoiceItem(Guid.NewGuid(), num,
                record.GetProduct(), amount, record.GetProduct().MainUnit, incomingInvoice,
                store, record.GetProduct().Num, 0, 0, record.GetProduct().MainUnit, 0, string.Empty, string.Empty);
            item.ContainerId = Guid.Empty;
            item.ActualAmount = amount;
            item.NdsPercent = record.GetProduct().VatPercent;
            
            if (withCosts && record is INegativeStoreRecordWithCost)
            {
                var cost = -((INegativeStoreRecordWithCost)record).GetCostsByStores()[store];
                if (cost.MoneyPrecisionMoneyRound() <= 0)
                    return null;
                var priceWithNds = amount == 0 ? 0 : cost / amount;
                item.Price = priceWithNds;
                item.PriceWithoutNds = (priceWithNds / (1 + item.NdsPercent.GetValueOrDefault() / 100)).MoneyPrecisionMoneyRound();
                item.Sum = (item.Price.GetValueOrDefault() * item.Amount).MoneyPrecisionMoneyRound();
                item.SumWithoutNds =
                    (item.Sum.GetValueOrDefault() * 100 / (100 + item.NdsPercent.GetValueOrDefault())).MoneyPrecisionMoneyRound();
            }
            return item;
        }

        /// <summary>
        /// Walks every data-source index and maps it to a row handle; rows hidden by filtering get
        /// a negative handle and are skipped. The data source is cast to IList, so it must be one
        /// of the two record lists.
        /// </summary>
        private IEnumerable<int> GetRowHandlesWithNegativeRemains()
        {
            var rowHandles = new List<int>();
            var dataSource = (System.Collections.IList)storeGrid.DataSource;
            for (int i = 0; i < dataSource.Count; i++)
            {
                var rowHandle = GridView.GetRowHandle(i);
                if (rowHandle >= 0)
                {
                    var row = GridView.GetRow<INegativeStoreRecord>(rowHandle);
                    if (row.IsRecordWithNegativeRemains())
                        rowHandles.Add(rowHandle);
                }
            }
            return rowHandles;
        }

        #region IReplenishmentable

        /// <summary>
        /// There is no existing document to fill, so replenishment always targets a new
        /// external-order document opened in a tab, with no containers.
        /// </summary>
        public IReplenishmentableDocument GetExistingReplenishmentableDocument()
        {
            return null;
        }

        public IReplenishmentableDocument CreateNewReplenishmentableDocument()
        {
            return KonturExternalOrderForm.CreateNewDocumentInTab();
        }

        public IDictionary<Product, IEnumerable<Model.Container>> GetProductContainers()
        {
            return null;
        }

        /// <summary>
        /// Products come from the selected rows of the view matching the checked item. Stores are
        /// all selected stores in by-store mode, or the distinct stores of the selected aggregate
        /// rows.
        /// </summary>
        public void InitReplenishmentCalculationParams(StoreReplenishmentsDialogModel model)
        {
            model.SelectedProducts = barCheckItemShowBalanceByStore.Checked
                ? this.gvBalanceByStore.GetSelectedRecords<RecordByProduct>().Select(record => record.Product).Distinct()
                : this.gvMain.GetSelectedRecords<RecordByStore>().Select(record => record.Product).Distinct();

            model.SelectedStores =
                barCheckItemShowBalanceByStore.Checked
                    ? this.storeSelectionControl.SelectedItems
                    : this.gvMain.GetSelectedRecords<RecordByStore>().Select(record => record.Store).Distinct();
        }

        public void PostProcessCalculationParams(StoreReplenishmentsDialogModel model)
        {
        }

        #endregion IReplenishmentable
    }
}
