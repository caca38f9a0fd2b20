namespace Brarovo.UI
{
	partial class GoodsMove
	{
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodsMove));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap1 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap2 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap3 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap4 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            this.checkCounteragentFilter = new DevExpress.XtraEditors.CheckEdit();
            this.completionCounteragent = new Brarovo.UI.Common.BrarovoCompletion();
            this.rcCategory = new Brarovo.UI.Common.BrarovoCompletion();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.lbSearch = new DevExpress.XtraEditors.LabelControl();
            this.labelStore = new DevExpress.XtraEditors.LabelControl();
            this.labelCategory = new DevExpress.XtraEditors.LabelControl();
            this.storeSelectionControl = new Brarovo.UI.StoreSelectionControl();
            this.searchTextEdit = new Brarovo.Framework.UI.Common.SearchTextEdit();
            this.sbRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.reportControl = new Brarovo.UI.Common.ReportControl();
            this.tableLayoutHeaderControlsRow1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelView = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxView = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutHeaderControlsRow2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonActions = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemPrintWithoutTaxes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintWithTaxes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintOrderBlank = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintOp9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintWithPrices = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemTemplates = new DevExpress.XtraBars.BarSubItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barCheckItemShowNds = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowAmount = new DevExpress.XtraBars.BarCheckItem();
            this.buttonView = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuViews = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanelFooter = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.checkCounteragentFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCounteragent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).BeginInit();
            this.tableLayoutHeaderControlsRow1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxView.Properties)).BeginInit();
            this.tableLayoutHeaderControlsRow2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuViews)).BeginInit();
            this.tableLayoutPanelFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkCounteragentFilter
            // 
            resources.ApplyResources(this.checkCounteragentFilter, "checkCounteragentFilter");
            this.checkCounteragentFilter.Name = "checkCounteragentFilter";
            this.checkCounteragentFilter.Properties.Caption = resources.GetString("checkCounteragentFilter.Properties.Caption");
            this.checkCounteragentFilter.CheckedChanged += new System.EventHandler(this.CheckCounterAgentFilter_CheckedChanged);
            // 
            // completionCounteragent
            // 
            resources.ApplyResources(this.completionCounteragent, "completionCounteragent");
            this.completionCounteragent.EnterMoveNextControl = true;
            this.completionCounteragent.Name = "completionCounteragent";
            this.completionCounteragent.Properties.AddIfNotExists = false;
            this.completionCounteragent.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionCounteragent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCounteragent.Properties.Buttons"))))});
            this.completionCounteragent.Properties.CurrentObject = null;
            this.completionCounteragent.Properties.DataModel = null;
            this.completionCounteragent.Properties.DropDownRows = 13;
            this.completionCounteragent.Properties.ExactNameDeletedITemsShow = true;
            this.completionCounteragent.Properties.FirstColumnWidth = 20;
            this.completionCounteragent.Properties.HotTrackItems = false;
            this.completionCounteragent.Properties.ImmediatePopup = true;
            this.completionCounteragent.Properties.NullText = resources.GetString("completionCounteragent.Properties.NullText");
            this.completionCounteragent.Properties.ShowAddButton = false;
            this.completionCounteragent.Properties.ShowEditButton = false;
            this.completionCounteragent.Properties.ShowFooter = false;
            this.completionCounteragent.Properties.ShowHeader = false;
            this.completionCounteragent.Properties.ShowPopupShadow = false;
            this.completionCounteragent.Properties.SortData = true;
            this.completionCounteragent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionCounteragent.Properties.ValidateOnEnterKey = true;
            // 
            // rcCategory
            // 
            resources.ApplyResources(this.rcCategory, "rcCategory");
            this.rcCategory.EnterMoveNextControl = true;
            this.rcCategory.Name = "rcCategory";
            this.rcCategory.Properties.AddIfNotExists = false;
            this.rcCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcCategory.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcCategory.Properties.Buttons1"))), resources.GetString("rcCategory.Properties.Buttons2"), ((int)(resources.GetObject("rcCategory.Properties.Buttons3"))), ((bool)(resources.GetObject("rcCategory.Properties.Buttons4"))), ((bool)(resources.GetObject("rcCategory.Properties.Buttons5"))), ((bool)(resources.GetObject("rcCategory.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcCategory.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcCategory.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("rcCategory.Properties.Buttons9"), resources.GetObject("rcCategory.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcCategory.Properties.Buttons11"))), ((bool)(resources.GetObject("rcCategory.Properties.Buttons12"))))});
            this.rcCategory.Properties.CurrentObject = null;
            this.rcCategory.Properties.DataModel = null;
            this.rcCategory.Properties.DropDownRows = 13;
            this.rcCategory.Properties.ExactNameDeletedITemsShow = true;
            this.rcCategory.Properties.FirstColumnWidth = 20;
            this.rcCategory.Properties.HotTrackItems = false;
            this.rcCategory.Properties.ImmediatePopup = true;
            this.rcCategory.Properties.NullText = resources.GetString("rcCategory.Properties.NullText");
            this.rcCategory.Properties.ShowAddButton = true;
            this.rcCategory.Properties.ShowEditButton = true;
            this.rcCategory.Properties.ShowFooter = false;
            this.rcCategory.Properties.ShowHeader = false;
            this.rcCategory.Properties.ShowPopupShadow = false;
            this.rcCategory.Properties.SortData = true;
            this.rcCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcCategory.Properties.ValidateOnEnterKey = true;
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(((long)(0)));
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.periodControl.DateToEnabled = true;
            this.periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.Name = "periodControl";
            this.periodControl.PeriodLabelVisible = true;
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            // 
            // lbSearch
            // 
            resources.ApplyResources(this.lbSearch, "lbSearch");
            this.lbSearch.Name = "lbSearch";
            // 
            // labelStore
            // 
            resources.ApplyResources(this.labelStore, "labelStore");
            this.labelStore.Name = "labelStore";
            // 
            // labelCategory
            // 
            resources.ApplyResources(this.labelCategory, "labelCategory");
            this.labelCategory.Name = "labelCategory";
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
            // searchTextEdit
            // 
            resources.ApplyResources(this.searchTextEdit, "searchTextEdit");
            this.searchTextEdit.Name = "searchTextEdit";
            this.searchTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.searchTextEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("searchTextEdit.Properties.Appearance.BackColor")));
            this.searchTextEdit.Properties.Appearance.Options.UseBackColor = true;
            // 
            // sbRefresh
            // 
            resources.ApplyResources(this.sbRefresh, "sbRefresh");
            this.sbRefresh.Name = "sbRefresh";
            subscribedControlWrap1.SubscribedControl = this.checkCounteragentFilter;
            subscribedControlWrap2.SubscribedControl = this.completionCounteragent;
            subscribedControlWrap3.SubscribedControl = this.rcCategory;
            subscribedControlWrap4.SubscribedControl = this.periodControl;
            this.sbRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
        subscribedControlWrap1,
        subscribedControlWrap2,
        subscribedControlWrap3,
        subscribedControlWrap4};
            this.sbRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.Control;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControl3.Appearance.BackColor")));
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.BackColor")));
            this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // reportControl
            // 
            this.reportControl.ColumnsRemovingAvailable = false;
            resources.ApplyResources(this.reportControl, "reportControl");
            this.reportControl.FixMode = Brarovo.UI.Common.ReportColumnsFixMode.Grid;
            this.reportControl.MoneyFormat = null;
            this.reportControl.Name = "reportControl";
            this.reportControl.SameWidth = false;
            this.reportControl.ShowArrows = false;
            this.reportControl.CustomCellStyle += new Brarovo.UI.Common.ReportControl.CellAppearanceHandler(this.reportControl_CustomCellStyle);
            this.reportControl.RowDoubleClick += new Brarovo.UI.Common.ReportControl.RowDoubleClickHandler(this.OnRowDoubleClick);
            this.reportControl.ShowContexMenu += new Brarovo.UI.Common.ReportControl.CellShowMenuHandler(this.reportControl_ShowContexMenu);
            // 
            // tableLayoutHeaderControlsRow1
            // 
            resources.ApplyResources(this.tableLayoutHeaderControlsRow1, "tableLayoutHeaderControlsRow1");
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.labelStore, 5, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.storeSelectionControl, 6, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.sbRefresh, 8, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.labelView, 2, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.comboBoxView, 3, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.buttonView, 7, 0);
            this.tableLayoutHeaderControlsRow1.Name = "tableLayoutHeaderControlsRow1";
            // 
            // labelView
            // 
            resources.ApplyResources(this.labelView, "labelView");
            this.labelView.Name = "labelView";
            // 
            // comboBoxView
            // 
            resources.ApplyResources(this.comboBoxView, "comboBoxView");
            this.comboBoxView.Name = "comboBoxView";
            this.comboBoxView.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxView.Properties.Buttons"))))});
            this.comboBoxView.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxView.Properties.Items"),
            resources.GetString("comboBoxView.Properties.Items1")});
            this.comboBoxView.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxView.SelectedIndexChanged += new System.EventHandler(this.comboBoxView_SelectedIndexChanged);
            // 
            // tableLayoutHeaderControlsRow2
            // 
            resources.ApplyResources(this.tableLayoutHeaderControlsRow2, "tableLayoutHeaderControlsRow2");
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.completionCounteragent, 6, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.searchTextEdit, 1, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.rcCategory, 3, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.labelCategory, 2, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.lbSearch, 0, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.checkCounteragentFilter, 5, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.buttonActions, 7, 0);
            this.tableLayoutHeaderControlsRow2.Name = "tableLayoutHeaderControlsRow2";
            // 
            // buttonActions
            // 
            resources.ApplyResources(this.buttonActions, "buttonActions");
            this.buttonActions.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.buttonActions.DropDownControl = this.popupMenuActions;
            this.buttonActions.MenuManager = this.barManager;
            this.buttonActions.Name = "buttonActions";
            // 
            // popupMenuActions
            // 
            this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintWithoutTaxes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintWithTaxes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintOrderBlank),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintOp9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintWithPrices),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTemplates, true)});
            this.popupMenuActions.Manager = this.barManager;
            this.popupMenuActions.Name = "popupMenuActions";
            this.popupMenuActions.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuActions_BeforePopup);
            // 
            // barButtonItemPrintWithoutTaxes
            // 
            resources.ApplyResources(this.barButtonItemPrintWithoutTaxes, "barButtonItemPrintWithoutTaxes");
            this.barButtonItemPrintWithoutTaxes.Id = 0;
            this.barButtonItemPrintWithoutTaxes.Name = "barButtonItemPrintWithoutTaxes";
            this.barButtonItemPrintWithoutTaxes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintWithoutTaxes_ItemClick);
            // 
            // barButtonItemPrintWithTaxes
            // 
            resources.ApplyResources(this.barButtonItemPrintWithTaxes, "barButtonItemPrintWithTaxes");
            this.barButtonItemPrintWithTaxes.Id = 1;
            this.barButtonItemPrintWithTaxes.Name = "barButtonItemPrintWithTaxes";
            this.barButtonItemPrintWithTaxes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintWithTaxes_ItemClick);
            // 
            // barButtonItemPrintOrderBlank
            // 
            resources.ApplyResources(this.barButtonItemPrintOrderBlank, "barButtonItemPrintOrderBlank");
            this.barButtonItemPrintOrderBlank.Id = 2;
            this.barButtonItemPrintOrderBlank.Name = "barButtonItemPrintOrderBlank";
            this.barButtonItemPrintOrderBlank.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintOrderBlank_ItemClick);
            // 
            // barButtonItemPrintOp9
            // 
            resources.ApplyResources(this.barButtonItemPrintOp9, "barButtonItemPrintOp9");
            this.barButtonItemPrintOp9.Id = 3;
            this.barButtonItemPrintOp9.Name = "barButtonItemPrintOp9";
            this.barButtonItemPrintOp9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintOp9_ItemClick);
            // 
            // barButtonItemPrintWithPrices
            // 
            resources.ApplyResources(this.barButtonItemPrintWithPrices, "barButtonItemPrintWithPrices");
            this.barButtonItemPrintWithPrices.Id = 4;
            this.barButtonItemPrintWithPrices.Name = "barButtonItemPrintWithPrices";
            this.barButtonItemPrintWithPrices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintWithPrices_ItemClick);
            // 
            // barButtonItemExcel
            // 
            resources.ApplyResources(this.barButtonItemExcel, "barButtonItemExcel");
            this.barButtonItemExcel.Id = 5;
            this.barButtonItemExcel.Name = "barButtonItemExcel";
            this.barButtonItemExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExcel_ItemClick);
            // 
            // barSubItemTemplates
            // 
            resources.ApplyResources(this.barSubItemTemplates, "barSubItemTemplates");
            this.barSubItemTemplates.Id = 6;
            this.barSubItemTemplates.Name = "barSubItemTemplates";
            // 
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemPrintWithoutTaxes,
            this.barButtonItemPrintWithTaxes,
            this.barButtonItemPrintOrderBlank,
            this.barButtonItemPrintOp9,
            this.barButtonItemPrintWithPrices,
            this.barButtonItemExcel,
            this.barSubItemTemplates,
            this.barCheckItemShowNds,
            this.barCheckItemShowAmount});
            this.barManager.MaxItemId = 11;
            // 
            // barCheckItemShowNds
            // 
            resources.ApplyResources(this.barCheckItemShowNds, "barCheckItemShowNds");
            this.barCheckItemShowNds.Id = 9;
            this.barCheckItemShowNds.Name = "barCheckItemShowNds";
            this.barCheckItemShowNds.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemShowNds_ItemClick);
            // 
            // barCheckItemShowAmount
            // 
            resources.ApplyResources(this.barCheckItemShowAmount, "barCheckItemShowAmount");
            this.barCheckItemShowAmount.Id = 10;
            this.barCheckItemShowAmount.Name = "barCheckItemShowAmount";
            this.barCheckItemShowAmount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemShowAmount_ItemClick);
            // 
            // buttonView
            // 
            this.buttonView.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.buttonView.DropDownControl = this.popupMenuViews;
            resources.ApplyResources(this.buttonView, "buttonView");
            this.buttonView.MenuManager = this.barManager;
            this.buttonView.Name = "buttonView";
            // 
            // popupMenuViews
            // 
            this.popupMenuViews.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowNds),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowAmount)});
            this.popupMenuViews.Manager = this.barManager;
            this.popupMenuViews.Name = "popupMenuViews";
            // 
            // tableLayoutPanelFooter
            // 
            resources.ApplyResources(this.tableLayoutPanelFooter, "tableLayoutPanelFooter");
            this.tableLayoutPanelFooter.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanelFooter.Controls.Add(this.labelControl2, 1, 0);
            this.tableLayoutPanelFooter.Controls.Add(this.labelControl3, 2, 0);
            this.tableLayoutPanelFooter.Name = "tableLayoutPanelFooter";
            // 
            // GoodsMove
            // 
            this.Controls.Add(this.reportControl);
            this.Controls.Add(this.tableLayoutHeaderControlsRow2);
            this.Controls.Add(this.tableLayoutHeaderControlsRow1);
            this.Controls.Add(this.tableLayoutPanelFooter);
            this.Name = "GoodsMove";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.checkCounteragentFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCounteragent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).EndInit();
            this.tableLayoutHeaderControlsRow1.ResumeLayout(false);
            this.tableLayoutHeaderControlsRow1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxView.Properties)).EndInit();
            this.tableLayoutHeaderControlsRow2.ResumeLayout(false);
            this.tableLayoutHeaderControlsRow2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuViews)).EndInit();
            this.tableLayoutPanelFooter.ResumeLayout(false);
            this.tableLayoutPanelFooter.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
