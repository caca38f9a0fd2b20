namespace Brarovo.UI
{
    partial class StoreBalanceManager
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreBalanceManager));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap1 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            this.gvBalanceByStore = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.clmnGroup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.clmnGoodNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.clmnGoodName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.clmnType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.clmnSecondLevelGroup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.clmnThirdLevelGroup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.clmnCategory = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.clmAccountingCategory = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.clmnSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.storeGrid = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gvMain = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.cStore = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cCategory = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cAccountingCategory = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cGroup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cSecondLevelGroup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cThirdLevelGroup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cMeasure = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cCostNorm = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cCostNormPerUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cCount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cMin = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.cMax = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItemSelectWithNegativeRemains = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopyNegative = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCreateInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCreateInvoiceWithCost = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowGoodsMove = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowProductMove = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowReplenish = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemNegativeRemains = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemShowBalanceByStore = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowAggregateBalance = new DevExpress.XtraBars.BarCheckItem();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.searchTextEdit = new Brarovo.Framework.UI.Common.SearchTextEdit();
            this.sbShow = new Brarovo.Framework.UI.Common.ActiveButton();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.storeSelectionControl = new StoreSelectionControl();
            this.comboBoxBalanceFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboDeletedFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelShowOnly = new DevExpress.XtraEditors.LabelControl();
            this.labelDeletedFilter = new DevExpress.XtraEditors.LabelControl();
            this.labelStore = new DevExpress.XtraEditors.LabelControl();
            this.labelSearch = new DevExpress.XtraEditors.LabelControl();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutHeaderControlsContainer = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutHeaderControlsRow4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutHeaderControlsRow3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutHeaderControlsRow1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutHeaderControlsRow2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonActions = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuAction = new DevExpress.XtraBars.PopupMenu(this.components);
            this.dropDownButtonChangeView = new DevExpress.XtraEditors.DropDownButton();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.popupMenuChangeView = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gvBalanceByStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBalanceFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDeletedFilter.Properties)).BeginInit();
            this.tableLayoutHeaderControlsContainer.SuspendLayout();
            this.tableLayoutHeaderControlsRow4.SuspendLayout();
            this.tableLayoutHeaderControlsRow3.SuspendLayout();
            this.tableLayoutHeaderControlsRow1.SuspendLayout();
            this.tableLayoutHeaderControlsRow2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuChangeView)).BeginInit();
            this.SuspendLayout();
            // 
            // gvBalanceByStore
            // 
            this.gvBalanceByStore.AllowCopy = true;
            this.gvBalanceByStore.AllowCut = false;
            this.gvBalanceByStore.AllowPaste = false;
            this.gvBalanceByStore.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gvBalanceByStore.Appearance.FocusedCell.BackColor")));
            this.gvBalanceByStore.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvBalanceByStore.Appearance.FocusedCell.ForeColor")));
            this.gvBalanceByStore.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvBalanceByStore.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvBalanceByStore.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvBalanceByStore.Appearance.FocusedRow.BackColor")));
            this.gvBalanceByStore.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvBalanceByStore.Appearance.FocusedRow.ForeColor")));
            this.gvBalanceByStore.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvBalanceByStore.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvBalanceByStore.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvBalanceByStore.Appearance.HideSelectionRow.BackColor")));
            this.gvBalanceByStore.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvBalanceByStore.Appearance.HideSelectionRow.ForeColor")));
            this.gvBalanceByStore.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvBalanceByStore.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvBalanceByStore.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gvBalanceByStore.Appearance.HorzLine.BackColor")));
            this.gvBalanceByStore.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvBalanceByStore.Appearance.HorzLine.ForeColor")));
            this.gvBalanceByStore.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvBalanceByStore.Appearance.HorzLine.Options.UseForeColor = true;
            this.gvBalanceByStore.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvBalanceByStore.Appearance.OddRow.BackColor")));
            this.gvBalanceByStore.Appearance.OddRow.Options.UseBackColor = true;
            this.gvBalanceByStore.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvBalanceByStore.Appearance.SelectedRow.BackColor")));
            this.gvBalanceByStore.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvBalanceByStore.Appearance.SelectedRow.ForeColor")));
            this.gvBalanceByStore.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvBalanceByStore.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvBalanceByStore.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmnGroup,
            this.clmnGoodNum,
            this.clmnGoodName,
            this.clmnType,
            this.clmnSecondLevelGroup,
            this.clmnThirdLevelGroup,
            this.clmnCategory,
            this.clmAccountingCategory,
            this.clmnSum});
            this.gvBalanceByStore.FixedLineWidth = 1;
            this.gvBalanceByStore.GridControl = this.storeGrid;
            this.gvBalanceByStore.GroupCount = 1;
            resources.ApplyResources(this.gvBalanceByStore, "gvBalanceByStore");
            this.gvBalanceByStore.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvBalanceByStore.GroupSummary"))), resources.GetString("gvBalanceByStore.GroupSummary1"), this.clmnSum, resources.GetString("gvBalanceByStore.GroupSummary2"))});
            this.gvBalanceByStore.Name = "gvBalanceByStore";
            this.gvBalanceByStore.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvBalanceByStore.OptionsBehavior.Editable = false;
            this.gvBalanceByStore.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.gvBalanceByStore.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvBalanceByStore.OptionsFilter.AllowMRUFilterList = false;
            this.gvBalanceByStore.OptionsMenu.EnableColumnMenu = false;
            this.gvBalanceByStore.OptionsMenu.EnableFooterMenu = false;
            this.gvBalanceByStore.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvBalanceByStore.OptionsSelection.MultiSelect = true;
            this.gvBalanceByStore.OptionsView.ColumnAutoWidth = false;
            this.gvBalanceByStore.OptionsView.EnableAppearanceOddRow = true;
            this.gvBalanceByStore.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvBalanceByStore.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvBalanceByStore.OptionsView.ShowFooter = true;
            this.gvBalanceByStore.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.clmnGroup, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.clmnGoodName, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.clmnSecondLevelGroup, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.clmnThirdLevelGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvBalanceByStore.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvBalanceByStore_RowCellStyle);
            this.gvBalanceByStore.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnGridViewPopupMenuShowing);
            this.gvBalanceByStore.StartGrouping += new System.EventHandler(this.gvBalanceByStore_StartGrouping);
            this.gvBalanceByStore.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvBalanceByStore_CustomUnboundColumnData);
            this.gvBalanceByStore.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gvBalanceByStore_CustomRowFilter);
            this.gvBalanceByStore.DoubleClick += new System.EventHandler(this.gvBalanceByStore_DoubleClick);
            // 
            // clmnGroup
            // 
            this.clmnGroup.BoundedDataId = "Group";
            resources.ApplyResources(this.clmnGroup, "clmnGroup");
            this.clmnGroup.FieldName = "Group";
            this.clmnGroup.Name = "clmnGroup";
            this.clmnGroup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // clmnGoodNum
            // 
            this.clmnGoodNum.BoundedDataId = "";
            resources.ApplyResources(this.clmnGoodNum, "clmnGoodNum");
            this.clmnGoodNum.FieldName = "Num";
            this.clmnGoodNum.Name = "clmnGoodNum";
            this.clmnGoodNum.OptionsColumn.AllowEdit = false;
            this.clmnGoodNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.clmnGoodNum.OptionsFilter.AllowFilter = false;
            this.clmnGoodNum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // clmnGoodName
            // 
            this.clmnGoodName.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("clmnGoodName.AppearanceCell.Font")));
            this.clmnGoodName.AppearanceCell.Options.UseFont = true;
            this.clmnGoodName.BoundedDataId = "Product";
            resources.ApplyResources(this.clmnGoodName, "clmnGoodName");
            this.clmnGoodName.FieldName = "Name";
            this.clmnGoodName.Name = "clmnGoodName";
            this.clmnGoodName.OptionsColumn.AllowEdit = false;
            this.clmnGoodName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.clmnGoodName.OptionsColumn.ShowInCustomizationForm = false;
            this.clmnGoodName.OptionsFilter.AllowFilter = false;
            this.clmnGoodName.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // clmnType
            // 
            this.clmnType.BoundedDataId = "MeasureUnit";
            resources.ApplyResources(this.clmnType, "clmnType");
            this.clmnType.FieldName = "MesureUnit";
            this.clmnType.Name = "clmnType";
            this.clmnType.OptionsColumn.AllowEdit = false;
            this.clmnType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.clmnType.OptionsFilter.AllowFilter = false;
            // 
            // clmnSecondLevelGroup
            // 
            this.clmnSecondLevelGroup.BoundedDataId = "SecondLevelGroup";
            resources.ApplyResources(this.clmnSecondLevelGroup, "clmnSecondLevelGroup");
            this.clmnSecondLevelGroup.FieldName = "SecondLevelGroup";
            this.clmnSecondLevelGroup.Name = "clmnSecondLevelGroup";
            this.clmnSecondLevelGroup.OptionsColumn.AllowEdit = false;
            this.clmnSecondLevelGroup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // clmnThirdLevelGroup
            // 
            this.clmnThirdLevelGroup.BoundedDataId = "ThirdLevelGroup";
            resources.ApplyResources(this.clmnThirdLevelGroup, "clmnThirdLevelGroup");
            this.clmnThirdLevelGroup.FieldName = "ThirdLevelGroup";
            this.clmnThirdLevelGroup.Name = "clmnThirdLevelGroup";
            this.clmnThirdLevelGroup.OptionsColumn.AllowEdit = false;
            this.clmnThirdLevelGroup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // clmnCategory
            // 
            this.clmnCategory.BoundedDataId = null;
            resources.ApplyResources(this.clmnCategory, "clmnCategory");
            this.clmnCategory.FieldName = "Category";
            this.clmnCategory.Name = "clmnCategory";
            this.clmnCategory.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // clmAccountingCategory
            // 
            this.clmAccountingCategory.BoundedDataId = null;
            resources.ApplyResources(this.clmAccountingCategory, "clmAccountingCategory");
            this.clmAccountingCategory.FieldName = "AccountingCategory";
            this.clmAccountingCategory.Name = "clmAccountingCategory";
            this.clmAccountingCategory.OptionsColumn.AllowEdit = false;
            this.clmAccountingCategory.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.clmAccountingCategory.OptionsColumn.ReadOnly = true;
            // 
            // clmnSum
            // 
            this.clmnSum.AllowCopy = false;
            this.clmnSum.AllowPaste = false;
            this.clmnSum.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("clmnSum.AppearanceCell.Font")));
            this.clmnSum.AppearanceCell.Options.UseFont = true;
            this.clmnSum.AppearanceCell.Options.UseTextOptions = true;
            this.clmnSum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmnSum.BoundedDataId = "";
            resources.ApplyResources(this.clmnSum, "clmnSum");
            this.clmnSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmnSum.FieldName = "Sum";
            this.clmnSum.Name = "clmnSum";
            this.clmnSum.OptionsColumn.AllowEdit = false;
            this.clmnSum.OptionsColumn.ShowInCustomizationForm = false;
            this.clmnSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("clmnSum.Summary"))), resources.GetString("clmnSum.Summary1"), resources.GetString("clmnSum.Summary2"))});
            // 
            // storeGrid
            // 
            this.storeGrid.ColumnsRemovingAvailable = false;
            this.storeGrid.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.storeGrid, "storeGrid");
            gridLevelNode1.LevelTemplate = this.gvBalanceByStore;
            gridLevelNode1.RelationName = "SecondView";
            this.storeGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.storeGrid.MainView = this.gvMain;
            this.storeGrid.MenuItemsFactory = defaultMenuItemsFactory1;
            this.storeGrid.MenuManager = this.barManager;
            this.storeGrid.Name = "storeGrid";
            this.storeGrid.RestoreLayout = true;
            this.storeGrid.ShowAddMenuItem = false;
            this.storeGrid.ShowClipboardMenu = false;
            this.storeGrid.ShowContextMenu = false;
            this.storeGrid.ShowDeleteMenuItem = false;
            this.storeGrid.ShowEditMenuItem = false;
            this.storeGrid.UseFieldChooser = true;
            this.storeGrid.UseMultyColumnSortHelper = false;
            this.storeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain,
            this.gvBalanceByStore});
            // 
            // gvMain
            // 
            this.gvMain.AllowCopy = true;
            this.gvMain.AllowCut = false;
            this.gvMain.AllowPaste = false;
            this.gvMain.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedCell.BackColor")));
            this.gvMain.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedCell.ForeColor")));
            this.gvMain.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvMain.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvMain.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedRow.BackColor")));
            this.gvMain.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedRow.ForeColor")));
            this.gvMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvMain.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvMain.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.HideSelectionRow.BackColor")));
            this.gvMain.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.HideSelectionRow.ForeColor")));
            this.gvMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvMain.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.HorzLine.BackColor")));
            this.gvMain.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.HorzLine.ForeColor")));
            this.gvMain.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvMain.Appearance.HorzLine.Options.UseForeColor = true;
            this.gvMain.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.OddRow.BackColor")));
            this.gvMain.Appearance.OddRow.Options.UseBackColor = true;
            this.gvMain.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.SelectedRow.BackColor")));
            this.gvMain.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.SelectedRow.ForeColor")));
            this.gvMain.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvMain.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cStore,
            this.cNum,
            this.cProduct,
            this.cCategory,
            this.cAccountingCategory,
            this.cGroup,
            this.cSecondLevelGroup,
            this.cThirdLevelGroup,
            this.cMeasure,
            this.cCostNorm,
            this.cCostNormPerUnit,
            this.cCount,
            this.cMin,
            this.cMax});
            this.gvMain.GridControl = this.storeGrid;
            this.gvMain.GroupCount = 1;
            resources.ApplyResources(this.gvMain, "gvMain");
            this.gvMain.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvMain.GroupSummary"))), resources.GetString("gvMain.GroupSummary1"), this.cCount, resources.GetString("gvMain.GroupSummary2")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvMain.GroupSummary3"))), resources.GetString("gvMain.GroupSummary4"), this.cCostNorm, resources.GetString("gvMain.GroupSummary5"))});
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvMain.OptionsBehavior.Editable = false;
            this.gvMain.OptionsMenu.EnableColumnMenu = false;
            this.gvMain.OptionsMenu.EnableFooterMenu = false;
            this.gvMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvMain.OptionsSelection.MultiSelect = true;
            this.gvMain.OptionsView.EnableAppearanceOddRow = true;
            this.gvMain.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvMain.OptionsView.ShowDetailButtons = false;
            this.gvMain.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvMain.OptionsView.ShowFooter = true;
            this.gvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.cStore, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.cProduct, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gVMain_RowCellStyle);
            this.gvMain.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnGridViewPopupMenuShowing);
            this.gvMain.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gVMain_CustomRowFilter);
            this.gvMain.DoubleClick += new System.EventHandler(this.gVMain_DoubleClick);
            // 
            // cStore
            // 
            this.cStore.BoundedDataId = "Store";
            resources.ApplyResources(this.cStore, "cStore");
            this.cStore.FieldName = "Store";
            this.cStore.Name = "cStore";
            this.cStore.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.cStore.OptionsFilter.AllowFilter = false;
            // 
            // cNum
            // 
            this.cNum.AppearanceCell.Options.UseTextOptions = true;
            this.cNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cNum.BoundedDataId = "";
            resources.ApplyResources(this.cNum, "cNum");
            this.cNum.FieldName = "Num";
            this.cNum.Name = "cNum";
            this.cNum.OptionsColumn.AllowEdit = false;
            this.cNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.cNum.OptionsFilter.AllowFilter = false;
            // 
            // cProduct
            // 
            this.cProduct.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("cProduct.AppearanceCell.Font")));
            this.cProduct.AppearanceCell.Options.UseFont = true;
            this.cProduct.AppearanceCell.Options.UseTextOptions = true;
            this.cProduct.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cProduct.BoundedDataId = "Product";
            resources.ApplyResources(this.cProduct, "cProduct");
            this.cProduct.FieldName = "Product";
            this.cProduct.MinWidth = 220;
            this.cProduct.Name = "cProduct";
            this.cProduct.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.cProduct.OptionsFilter.AllowFilter = false;
            // 
            // cCategory
            // 
            this.cCategory.BoundedDataId = null;
            resources.ApplyResources(this.cCategory, "cCategory");
            this.cCategory.FieldName = "Category";
            this.cCategory.Name = "cCategory";
            this.cCategory.OptionsColumn.AllowEdit = false;
            this.cCategory.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.cCategory.OptionsColumn.ReadOnly = true;
            // 
            // cAccountingCategory
            // 
            this.cAccountingCategory.BoundedDataId = null;
            resources.ApplyResources(this.cAccountingCategory, "cAccountingCategory");
            this.cAccountingCategory.FieldName = "AccountingCategory";
            this.cAccountingCategory.Name = "cAccountingCategory";
            this.cAccountingCategory.OptionsColumn.AllowEdit = false;
            this.cAccountingCategory.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.cAccountingCategory.OptionsColumn.ReadOnly = true;
            // 
            // cGroup
            // 
            this.cGroup.BoundedDataId = null;
            resources.ApplyResources(this.cGroup, "cGroup");
            this.cGroup.FieldName = "Group";
            this.cGroup.Name = "cGroup";
            this.cGroup.OptionsColumn.AllowEdit = false;
            this.cGroup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.cGroup.OptionsColumn.ReadOnly = true;
            // 
            // cSecondLevelGroup
            // 
            this.cSecondLevelGroup.BoundedDataId = null;
            resources.ApplyResources(this.cSecondLevelGroup, "cSecondLevelGroup");
            this.cSecondLevelGroup.FieldName = "SecondLevelGroup";
            this.cSecondLevelGroup.Name = "cSecondLevelGroup";
            this.cSecondLevelGroup.OptionsColumn.AllowEdit = false;
            this.cSecondLevelGroup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // cThirdLevelGroup
            // 
            this.cThirdLevelGroup.BoundedDataId = null;
            resources.ApplyResources(this.cThirdLevelGroup, "cThirdLevelGroup");
            this.cThirdLevelGroup.FieldName = "ThirdLevelGroup";
            this.cThirdLevelGroup.Name = "cThirdLevelGroup";
            this.cThirdLevelGroup.OptionsColumn.AllowEdit = false;
            this.cThirdLevelGroup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // cMeasure
            // 
            this.cMeasure.AppearanceCell.Options.UseTextOptions = true;
            this.cMeasure.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cMeasure.BoundedDataId = "MeasureUnit";
            resources.ApplyResources(this.cMeasure, "cMeasure");
            this.cMeasure.FieldName = "CountM";
            this.cMeasure.MinWidth = 90;
            this.cMeasure.Name = "cMeasure";
            this.cMeasure.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.cMeasure.OptionsColumn.FixedWidth = true;
            this.cMeasure.OptionsFilter.AllowFilter = false;
            // 
            // cCostNorm
            // 
            this.cCostNorm.BoundedDataId = "MoneyCost";
            resources.ApplyResources(this.cCostNorm, "cCostNorm");
            this.cCostNorm.DisplayFormat.FormatString = "n2";
            this.cCostNorm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cCostNorm.FieldName = "CostNorm";
            this.cCostNorm.Name = "cCostNorm";
            this.cCostNorm.OptionsColumn.AllowEdit = false;
            this.cCostNorm.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.cCostNorm.OptionsColumn.ReadOnly = true;
            this.cCostNorm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cCostNorm.Summary"))), resources.GetString("cCostNorm.Summary1"), resources.GetString("cCostNorm.Summary2"))});
            // 
            // cCostNormPerUnit
            // 
            this.cCostNormPerUnit.BoundedDataId = null;
            resources.ApplyResources(this.cCostNormPerUnit, "cCostNormPerUnit");
            this.cCostNormPerUnit.DisplayFormat.FormatString = "n2";
            this.cCostNormPerUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cCostNormPerUnit.FieldName = "CostNormPerUnit";
            this.cCostNormPerUnit.Name = "cCostNormPerUnit";
            this.cCostNormPerUnit.OptionsColumn.AllowEdit = false;
            this.cCostNormPerUnit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.cCostNormPerUnit.OptionsColumn.ReadOnly = true;
            // 
            // cCount
            // 
            this.cCount.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("cCount.AppearanceCell.Font")));
            this.cCount.AppearanceCell.Options.UseFont = true;
            this.cCount.AppearanceCell.Options.UseTextOptions = true;
            this.cCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cCount.BoundedDataId = "ProductCount";
            resources.ApplyResources(this.cCount, "cCount");
            this.cCount.DisplayFormat.FormatString = "f3";
            this.cCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cCount.FieldName = "Count";
            this.cCount.Name = "cCount";
            this.cCount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.cCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cCount.Summary"))), resources.GetString("cCount.Summary1"), resources.GetString("cCount.Summary2"))});
            this.cCount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // cMin
            // 
            this.cMin.BoundedDataId = null;
            resources.ApplyResources(this.cMin, "cMin");
            this.cMin.DisplayFormat.FormatString = "n3";
            this.cMin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cMin.FieldName = "Min";
            this.cMin.Name = "cMin";
            // 
            // cMax
            // 
            this.cMax.BoundedDataId = null;
            resources.ApplyResources(this.cMax, "cMax");
            this.cMax.DisplayFormat.FormatString = "n3";
            this.cMax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cMax.FieldName = "Max";
            this.cMax.Name = "cMax";
            // 
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemSelectWithNegativeRemains,
            this.barButtonItemCopyNegative,
            this.barButtonItemCreateInvoice,
            this.barButtonItemCreateInvoiceWithCost,
            this.barButtonItemShowGoodsMove,
            this.barButtonItemShowProductMove,
            this.barButtonItemShowReplenish,
            this.barSubItemNegativeRemains,
            this.barButtonItemCopy,
            this.barCheckItemShowBalanceByStore,
            this.barCheckItemShowAggregateBalance});
            this.barManager.MaxItemId = 13;
            // 
            // barButtonItemSelectWithNegativeRemains
            // 
            resources.ApplyResources(this.barButtonItemSelectWithNegativeRemains, "barButtonItemSelectWithNegativeRemains");
            this.barButtonItemSelectWithNegativeRemains.Id = 0;
            this.barButtonItemSelectWithNegativeRemains.Name = "barButtonItemSelectWithNegativeRemains";
            this.barButtonItemSelectWithNegativeRemains.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelectWithNegativeRemains_ItemClick);
            // 
            // barButtonItemCopyNegative
            // 
            resources.ApplyResources(this.barButtonItemCopyNegative, "barButtonItemCopyNegative");
            this.barButtonItemCopyNegative.Id = 1;
            this.barButtonItemCopyNegative.Name = "barButtonItemCopyNegative";
            this.barButtonItemCopyNegative.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopyNegative_ItemClick);
            // 
            // barButtonItemCreateInvoice
            // 
            resources.ApplyResources(this.barButtonItemCreateInvoice, "barButtonItemCreateInvoice");
            this.barButtonItemCreateInvoice.Id = 2;
            this.barButtonItemCreateInvoice.Name = "barButtonItemCreateInvoice";
            this.barButtonItemCreateInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCreateInvoice_ItemClick);
            // 
            // barButtonItemCreateInvoiceWithCost
            // 
            resources.ApplyResources(this.barButtonItemCreateInvoiceWithCost, "barButtonItemCreateInvoiceWithCost");
            this.barButtonItemCreateInvoiceWithCost.Id = 3;
            this.barButtonItemCreateInvoiceWithCost.Name = "barButtonItemCreateInvoiceWithCost";
            this.barButtonItemCreateInvoiceWithCost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCreateInvoiceWithCost_ItemClick);
            // 
            // barButtonItemShowGoodsMove
            // 
            resources.ApplyResources(this.barButtonItemShowGoodsMove, "barButtonItemShowGoodsMove");
            this.barButtonItemShowGoodsMove.Id = 4;
            this.barButtonItemShowGoodsMove.Name = "barButtonItemShowGoodsMove";
            this.barButtonItemShowGoodsMove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowGoodsMove_ItemClick);
            // 
            // barButtonItemShowProductMove
            // 
            resources.ApplyResources(this.barButtonItemShowProductMove, "barButtonItemShowProductMove");
            this.barButtonItemShowProductMove.Id = 5;
            this.barButtonItemShowProductMove.Name = "barButtonItemShowProductMove";
            this.barButtonItemShowProductMove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowProductMove_ItemClick);
            // 
            // barButtonItemShowReplenish
            // 
            resources.ApplyResources(this.barButtonItemShowReplenish, "barButtonItemShowReplenish");
            this.barButtonItemShowReplenish.Id = 6;
            this.barButtonItemShowReplenish.Name = "barButtonItemShowReplenish";
            this.barButtonItemShowReplenish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowReplenish_ItemClick);
            // 
            // barSubItemNegativeRemains
            // 
            resources.ApplyResources(this.barSubItemNegativeRemains, "barSubItemNegativeRemains");
            this.barSubItemNegativeRemains.Id = 7;
            this.barSubItemNegativeRemains.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSelectWithNegativeRemains),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopyNegative),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCreateInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCreateInvoiceWithCost)});
            this.barSubItemNegativeRemains.Name = "barSubItemNegativeRemains";
            // 
            // barButtonItemCopy
            // 
            resources.ApplyResources(this.barButtonItemCopy, "barButtonItemCopy");
            this.barButtonItemCopy.Id = 8;
            this.barButtonItemCopy.Name = "barButtonItemCopy";
            this.barButtonItemCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
            // 
            // barCheckItemShowBalanceByStore
            // 
            resources.ApplyResources(this.barCheckItemShowBalanceByStore, "barCheckItemShowBalanceByStore");
            this.barCheckItemShowBalanceByStore.Checked = true;
            this.barCheckItemShowBalanceByStore.Id = 11;
            this.barCheckItemShowBalanceByStore.Name = "barCheckItemShowBalanceByStore";
            this.barCheckItemShowBalanceByStore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemShowBalanceByStore_ItemClick);
            // 
            // barCheckItemShowAggregateBalance
            // 
            resources.ApplyResources(this.barCheckItemShowAggregateBalance, "barCheckItemShowAggregateBalance");
            this.barCheckItemShowAggregateBalance.Id = 12;
            this.barCheckItemShowAggregateBalance.Name = "barCheckItemShowAggregateBalance";
            this.barCheckItemShowAggregateBalance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemShowAggregateBalance_ItemClick);
            // 
            // deDate
            // 
            resources.ApplyResources(this.deDate, "deDate");
            this.deDate.Name = "deDate";
            this.deDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deDate.Properties.Buttons"))))});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // searchTextEdit
            // 
            resources.ApplyResources(this.searchTextEdit, "searchTextEdit");
            this.searchTextEdit.Grid = this.storeGrid;
            this.searchTextEdit.Name = "searchTextEdit";
            this.searchTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.searchTextEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("searchTextEdit.Properties.Appearance.BackColor")));
            this.searchTextEdit.Properties.Appearance.Options.UseBackColor = true;
            // 
            // sbShow
            // 
            resources.ApplyResources(this.sbShow, "sbShow");
            this.sbShow.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbShow.Appearance.Font")));
            this.sbShow.Appearance.Options.UseFont = true;
            this.sbShow.Name = "sbShow";
            subscribedControlWrap1.SubscribedControl = this.deDate;
            this.sbShow.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
            subscribedControlWrap1};
            this.sbShow.Type = Brarovo.Framework.UI.Common.ActiveButtonType.Show;
            this.sbShow.Click += new System.EventHandler(this.sbShow_Click);
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.storeGrid;
            this.excelExportControl.Name = "excelExportControl";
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
            // comboBoxBalanceFilter
            // 
            resources.ApplyResources(this.comboBoxBalanceFilter, "comboBoxBalanceFilter");
            this.comboBoxBalanceFilter.Name = "comboBoxBalanceFilter";
            this.comboBoxBalanceFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxBalanceFilter.Properties.Buttons"))))});
            this.comboBoxBalanceFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxBalanceFilter.SelectedIndexChanged += new System.EventHandler(this.comboBoxFilter_SelectedIndexChanged);
            // 
            // comboDeletedFilter
            // 
            resources.ApplyResources(this.comboDeletedFilter, "comboDeletedFilter");
            this.comboDeletedFilter.Name = "comboDeletedFilter";
            this.comboDeletedFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDeletedFilter.Properties.Buttons"))))});
            this.comboDeletedFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboDeletedFilter.SelectedIndexChanged += new System.EventHandler(this.comboBoxFilter_SelectedIndexChanged);
            // 
            // labelShowOnly
            // 
            resources.ApplyResources(this.labelShowOnly, "labelShowOnly");
            this.labelShowOnly.Name = "labelShowOnly";
            // 
            // labelDeletedFilter
            // 
            resources.ApplyResources(this.labelDeletedFilter, "labelDeletedFilter");
            this.labelDeletedFilter.Name = "labelDeletedFilter";
            // 
            // labelStore
            // 
            resources.ApplyResources(this.labelStore, "labelStore");
            this.labelStore.Name = "labelStore";
            // 
            // labelSearch
            // 
            resources.ApplyResources(this.labelSearch, "labelSearch");
            this.labelSearch.Name = "labelSearch";
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // tableLayoutHeaderControlsContainer
            // 
            resources.ApplyResources(this.tableLayoutHeaderControlsContainer, "tableLayoutHeaderControlsContainer");
            this.tableLayoutHeaderControlsContainer.Controls.Add(this.tableLayoutHeaderControlsRow4, 0, 3);
            this.tableLayoutHeaderControlsContainer.Controls.Add(this.tableLayoutHeaderControlsRow3, 0, 2);
            this.tableLayoutHeaderControlsContainer.Controls.Add(this.tableLayoutHeaderControlsRow1, 0, 0);
            this.tableLayoutHeaderControlsContainer.Controls.Add(this.tableLayoutHeaderControlsRow2, 0, 1);
            this.tableLayoutHeaderControlsContainer.Name = "tableLayoutHeaderControlsContainer";
            // 
            // tableLayoutHeaderControlsRow4
            // 
            resources.ApplyResources(this.tableLayoutHeaderControlsRow4, "tableLayoutHeaderControlsRow4");
            this.tableLayoutHeaderControlsRow4.Controls.Add(this.comboDeletedFilter, 1, 0);
            this.tableLayoutHeaderControlsRow4.Controls.Add(this.labelDeletedFilter, 0, 0);
            this.tableLayoutHeaderControlsRow4.Name = "tableLayoutHeaderControlsRow4";
            // 
            // tableLayoutHeaderControlsRow3
            // 
            resources.ApplyResources(this.tableLayoutHeaderControlsRow3, "tableLayoutHeaderControlsRow3");
            this.tableLayoutHeaderControlsRow3.Controls.Add(this.labelShowOnly, 0, 0);
            this.tableLayoutHeaderControlsRow3.Controls.Add(this.comboBoxBalanceFilter, 1, 0);
            this.tableLayoutHeaderControlsRow3.Name = "tableLayoutHeaderControlsRow3";
            // 
            // tableLayoutHeaderControlsRow1
            // 
            resources.ApplyResources(this.tableLayoutHeaderControlsRow1, "tableLayoutHeaderControlsRow1");
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.deDate, 1, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.sbShow, 5, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.storeSelectionControl, 3, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.labelDate, 0, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.excelExportControl, 6, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.labelStore, 2, 0);
            this.tableLayoutHeaderControlsRow1.Name = "tableLayoutHeaderControlsRow1";
            // 
            // tableLayoutHeaderControlsRow2
            // 
            resources.ApplyResources(this.tableLayoutHeaderControlsRow2, "tableLayoutHeaderControlsRow2");
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.labelSearch, 0, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.searchTextEdit, 1, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.buttonActions, 5, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.dropDownButtonChangeView, 3, 0);
            this.tableLayoutHeaderControlsRow2.Name = "tableLayoutHeaderControlsRow2";
            // 
            // buttonActions
            // 
            resources.ApplyResources(this.buttonActions, "buttonActions");
            this.buttonActions.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.buttonActions.DropDownControl = this.popupMenuAction;
            this.buttonActions.MenuManager = this.barManager;
            this.buttonActions.Name = "buttonActions";
            this.buttonActions.Click += new System.EventHandler(this.buttonActions_Click);
            // 
            // popupMenuAction
            // 
            this.popupMenuAction.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowGoodsMove, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowProductMove),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowReplenish),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemNegativeRemains)});
            this.popupMenuAction.Manager = this.barManager;
            this.popupMenuAction.Name = "popupMenuAction";
            this.popupMenuAction.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuAction_BeforePopup);
            // 
            // dropDownButtonChangeView
            // 
            resources.ApplyResources(this.dropDownButtonChangeView, "dropDownButtonChangeView");
            this.dropDownButtonChangeView.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.dropDownButtonChangeView.DropDownControl = this.popupMenuChangeView;
            this.dropDownButtonChangeView.MenuManager = this.barManager;
            this.dropDownButtonChangeView.Name = "dropDownButtonChangeView";
            // 
            // panelHeader
            // 
            resources.ApplyResources(this.panelHeader, "panelHeader");
            this.panelHeader.Name = "panelHeader";
            // 
            // popupMenuChangeView
            // 
            this.popupMenuChangeView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowBalanceByStore),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowAggregateBalance)});
            this.popupMenuChangeView.Manager = this.barManager;
            this.popupMenuChangeView.Name = "popupMenuChangeView";
            // 
            // StoreBalanceManager
            // 
            this.Controls.Add(this.tableLayoutHeaderControlsContainer);
            this.Controls.Add(this.storeGrid);
            this.Controls.Add(this.panelHeader);
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.Name = "StoreBalanceManager";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.StoreBalanceManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvBalanceByStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBalanceFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDeletedFilter.Properties)).EndInit();
            this.tableLayoutHeaderControlsContainer.ResumeLayout(false);
            this.tableLayoutHeaderControlsRow4.ResumeLayout(false);
            this.tableLayoutHeaderControlsRow4.PerformLayout();
            this.tableLayoutHeaderControlsRow3.ResumeLayout(false);
            this.tableLayoutHeaderControlsRow3.PerformLayout();
            this.tableLayoutHeaderControlsRow1.ResumeLayout(false);
            this.tableLayoutHeaderControlsRow1.PerformLayout();
            this.tableLayoutHeaderControlsRow2.ResumeLayout(false);
            this.tableLayoutHeaderControlsRow2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuChangeView)).EndInit();
            this.ResumeLayout(false);
        }

        private StoreSelectionControl storeSelectionControl;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxBalanceFilter;
        private DevExpress.XtraEditors.ComboBoxEdit comboDeletedFilter;
        private Brarovo.Framework.UI.Common.ActiveButton sbShow;
        private Brarovo.Framework.UI.Common.SearchTextEdit searchTextEdit;
        private DevExpress.XtraEditors.DateEdit deDate;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid storeGrid;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gvBalanceByStore;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gvMain;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn clmnGroup;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn cCategory;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn cNum;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn cCostNorm;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn cCostNormPerUnit;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn cCount;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn cGroup;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn clmnCategory;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn clmnGoodName;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn clmnSum;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn clmnType;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn cMeasure;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn cProduct;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn cStore;
        private DevExpress.XtraEditors.LabelControl labelSearch;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private DevExpress.XtraEditors.LabelControl labelShowOnly;
        private DevExpress.XtraEditors.LabelControl labelDeletedFilter;
        private DevExpress.XtraEditors.LabelControl labelStore;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn cAccountingCategory;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn clmAccountingCategory;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn clmnGoodNum;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn clmnSecondLevelGroup;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn clmnThirdLevelGroup;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn cSecondLevelGroup;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn cThirdLevelGroup;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn cMax;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn cMin;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutHeaderControlsContainer;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutHeaderControlsRow1;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutHeaderControlsRow2;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutHeaderControlsRow3;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutHeaderControlsRow4;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.DropDownButton buttonActions;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.PopupMenu popupMenuAction;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelectWithNegativeRemains;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyNegative;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCreateInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCreateInvoiceWithCost;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowGoodsMove;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowProductMove;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowReplenish;
        private DevExpress.XtraBars.BarSubItem barSubItemNegativeRemains;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopy;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonChangeView;
        private DevExpress.XtraBars.PopupMenu popupMenuChangeView;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowBalanceByStore;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowAggregateBalance;
    }
}
