namespace Brarovo.UI
{
    partial class CustomizeReportControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomizeReportControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap1 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap2 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.cbDetail = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pcPeriod = new Brarovo.UI.Common.PeriodControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutHeaderControlsContainer = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutHeaderControlsRow4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelProduct2 = new DevExpress.XtraEditors.LabelControl();
            this.completionSecondaryProduct = new Brarovo.UI.Common.BrarovoCompletion();
            this.checkEditOLAP = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutHeaderControlsRow3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelProduct1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditGridView = new DevExpress.XtraEditors.CheckEdit();
            this.completionFirstProduct = new Brarovo.UI.Common.BrarovoCompletion();
            this.tableLayoutHeaderControlsRow1 = new System.Windows.Forms.TableLayoutPanel();
            this.activeButton = new Brarovo.Framework.UI.Common.ActiveButton();
            this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutHeaderControlsRow2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dropDownStores = new StoreSelectionControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.buttonSaveLayout = new DevExpress.XtraEditors.SimpleButton();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.pivotGrid = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridFieldDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDateTime = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDocType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDocNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldStore = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldAccount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCounteragent = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldIngredientCode = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldIngredient = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldProductGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldProductCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldUnit = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldAverageCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDishCode = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDish = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDishGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDishCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldSecondaryProductMeasureUnit = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldSecondaryAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldSecondaryProductAverageCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldSum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldNDSPercent = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldNDSSum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldSumWithoutNDS = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldFirstEstimatedPurchasePrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldSecondEstimatedPurchasePrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.brarovoGrid = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemOperationType = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProductOneStore = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemStoreTwo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcCounterAgent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCounterAgent = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcIngridientCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIngridient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProductOne = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcProductGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProductOneGroup = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcProductCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProductOneCategory = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFirstEstimatedPurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProductPartAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDishCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDish = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProductTwo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcDishGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProductTwoGroup = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcDishCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProductTwoCategory = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcDishMeasureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSecondaryAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDishAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSecondEstimatedPurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSumm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNDSPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNDSSumm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSummWithoutNDS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemBrarovoTextEdit1 = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutHeaderControlsContainer.SuspendLayout();
            this.tableLayoutHeaderControlsRow4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionSecondaryProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOLAP.Properties)).BeginInit();
            this.tableLayoutHeaderControlsRow3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGridView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionFirstProduct.Properties)).BeginInit();
            this.tableLayoutHeaderControlsRow1.SuspendLayout();
            this.tableLayoutHeaderControlsRow2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOperationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductOneStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStoreTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCounterAgent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductOneGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductOneCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductTwoGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductTwoCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // cbDetail
            // 
            resources.ApplyResources(this.cbDetail, "cbDetail");
            this.cbDetail.Name = "cbDetail";
            this.cbDetail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbDetail.Properties.Buttons"))))});
            this.cbDetail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // pcPeriod
            // 
            resources.ApplyResources(this.pcPeriod, "pcPeriod");
            this.pcPeriod.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pcPeriod.Appearance.BackColor")));
            this.pcPeriod.Appearance.Options.UseBackColor = true;
            this.pcPeriod.CurrentPeriodOnly = false;
            this.pcPeriod.CustomPeriodsVisible = true;
            this.pcPeriod.DateFrom = new System.DateTime(0L);
            this.pcPeriod.DateFromEnabled = true;
            this.pcPeriod.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.pcPeriod.DateToEnabled = true;
            this.pcPeriod.Name = "pcPeriod";
            this.pcPeriod.ShowCurrentPeriod = false;
            this.pcPeriod.ShowTime = false;
            this.pcPeriod.VerticalLayout = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tableLayoutHeaderControlsContainer);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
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
            this.tableLayoutHeaderControlsRow4.Controls.Add(this.labelProduct2, 0, 0);
            this.tableLayoutHeaderControlsRow4.Controls.Add(this.completionSecondaryProduct, 1, 0);
            this.tableLayoutHeaderControlsRow4.Controls.Add(this.checkEditOLAP, 3, 0);
            this.tableLayoutHeaderControlsRow4.Controls.Add(this.checkEditGridView, 2, 0);
            this.tableLayoutHeaderControlsRow4.Name = "tableLayoutHeaderControlsRow4";
            // 
            // labelProduct2
            // 
            resources.ApplyResources(this.labelProduct2, "labelProduct2");
            this.labelProduct2.Name = "labelProduct2";
            // 
            // completionSecondaryProduct
            // 
            resources.ApplyResources(this.completionSecondaryProduct, "completionSecondaryProduct");
            this.completionSecondaryProduct.EnterMoveNextControl = true;
            this.completionSecondaryProduct.Name = "completionSecondaryProduct";
            this.completionSecondaryProduct.Properties.AddIfNotExists = false;
            this.completionSecondaryProduct.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionSecondaryProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSecondaryProduct.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSecondaryProduct.Properties.Buttons1"))), resources.GetString("completionSecondaryProduct.Properties.Buttons2"), ((int)(resources.GetObject("completionSecondaryProduct.Properties.Buttons3"))), ((bool)(resources.GetObject("completionSecondaryProduct.Properties.Buttons4"))), ((bool)(resources.GetObject("completionSecondaryProduct.Properties.Buttons5"))), ((bool)(resources.GetObject("completionSecondaryProduct.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionSecondaryProduct.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionSecondaryProduct.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionSecondaryProduct.Properties.Buttons9"), resources.GetObject("completionSecondaryProduct.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionSecondaryProduct.Properties.Buttons11"))), ((bool)(resources.GetObject("completionSecondaryProduct.Properties.Buttons12"))))});
            this.completionSecondaryProduct.Properties.CurrentObject = null;
            this.completionSecondaryProduct.Properties.DataModel = null;
            this.completionSecondaryProduct.Properties.DropDownRows = 13;
            this.completionSecondaryProduct.Properties.ExactNameDeletedITemsShow = true;
            this.completionSecondaryProduct.Properties.FirstColumnWidth = 20;
            this.completionSecondaryProduct.Properties.HotTrackItems = false;
            this.completionSecondaryProduct.Properties.ImmediatePopup = true;
            this.completionSecondaryProduct.Properties.NullText = resources.GetString("completionSecondaryProduct.Properties.NullText");
            this.completionSecondaryProduct.Properties.ShowAddButton = true;
            this.completionSecondaryProduct.Properties.ShowEditButton = true;
            this.completionSecondaryProduct.Properties.ShowFooter = false;
            this.completionSecondaryProduct.Properties.ShowHeader = false;
            this.completionSecondaryProduct.Properties.ShowPopupShadow = false;
            this.completionSecondaryProduct.Properties.SortData = true;
            this.completionSecondaryProduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionSecondaryProduct.Properties.ValidateOnEnterKey = true;
            // 
            // checkEditOLAP
            // 
            resources.ApplyResources(this.checkEditOLAP, "checkEditOLAP");
            this.checkEditOLAP.Name = "checkEditOLAP";
            this.checkEditOLAP.Properties.Caption = resources.GetString("checkEditOLAP.Properties.Caption");
            this.checkEditOLAP.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditOLAP.Properties.RadioGroupIndex = 0;
            this.checkEditOLAP.TabStop = false;
            this.checkEditOLAP.CheckedChanged += new System.EventHandler(this.checkEditOLAP_CheckedChanged);
            // 
            // tableLayoutHeaderControlsRow3
            // 
            resources.ApplyResources(this.tableLayoutHeaderControlsRow3, "tableLayoutHeaderControlsRow3");
            this.tableLayoutHeaderControlsRow3.Controls.Add(this.labelProduct1, 0, 0);
            this.tableLayoutHeaderControlsRow3.Controls.Add(this.completionFirstProduct, 1, 0);
            this.tableLayoutHeaderControlsRow3.Name = "tableLayoutHeaderControlsRow3";
            // 
            // labelProduct1
            // 
            resources.ApplyResources(this.labelProduct1, "labelProduct1");
            this.labelProduct1.Name = "labelProduct1";
            // 
            // checkEditGridView
            // 
            resources.ApplyResources(this.checkEditGridView, "checkEditGridView");
            this.checkEditGridView.Name = "checkEditGridView";
            this.checkEditGridView.Properties.Caption = resources.GetString("checkEditGridView.Properties.Caption");
            this.checkEditGridView.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditGridView.Properties.RadioGroupIndex = 0;
            this.checkEditGridView.CheckedChanged += new System.EventHandler(this.checkEditGridView_CheckedChanged);
            // 
            // completionFirstProduct
            // 
            resources.ApplyResources(this.completionFirstProduct, "completionFirstProduct");
            this.completionFirstProduct.EnterMoveNextControl = true;
            this.completionFirstProduct.Name = "completionFirstProduct";
            this.completionFirstProduct.Properties.AddIfNotExists = false;
            this.completionFirstProduct.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionFirstProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionFirstProduct.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionFirstProduct.Properties.Buttons1"))), resources.GetString("completionFirstProduct.Properties.Buttons2"), ((int)(resources.GetObject("completionFirstProduct.Properties.Buttons3"))), ((bool)(resources.GetObject("completionFirstProduct.Properties.Buttons4"))), ((bool)(resources.GetObject("completionFirstProduct.Properties.Buttons5"))), ((bool)(resources.GetObject("completionFirstProduct.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionFirstProduct.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionFirstProduct.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionFirstProduct.Properties.Buttons9"), resources.GetObject("completionFirstProduct.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionFirstProduct.Properties.Buttons11"))), ((bool)(resources.GetObject("completionFirstProduct.Properties.Buttons12"))))});
            this.completionFirstProduct.Properties.CurrentObject = null;
            this.completionFirstProduct.Properties.DataModel = null;
            this.completionFirstProduct.Properties.DropDownRows = 13;
            this.completionFirstProduct.Properties.ExactNameDeletedITemsShow = true;
            this.completionFirstProduct.Properties.FirstColumnWidth = 20;
            this.completionFirstProduct.Properties.HotTrackItems = false;
            this.completionFirstProduct.Properties.ImmediatePopup = true;
            this.completionFirstProduct.Properties.NullText = resources.GetString("completionFirstProduct.Properties.NullText");
            this.completionFirstProduct.Properties.ShowAddButton = true;
            this.completionFirstProduct.Properties.ShowEditButton = true;
            this.completionFirstProduct.Properties.ShowFooter = false;
            this.completionFirstProduct.Properties.ShowHeader = false;
            this.completionFirstProduct.Properties.ShowPopupShadow = false;
            this.completionFirstProduct.Properties.SortData = true;
            this.completionFirstProduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionFirstProduct.Properties.ValidateOnEnterKey = true;
            // 
            // tableLayoutHeaderControlsRow1
            // 
            resources.ApplyResources(this.tableLayoutHeaderControlsRow1, "tableLayoutHeaderControlsRow1");
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.pcPeriod, 0, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.activeButton, 2, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.buttonPrint, 3, 0);
            this.tableLayoutHeaderControlsRow1.Name = "tableLayoutHeaderControlsRow1";
            // 
            // activeButton
            // 
            resources.ApplyResources(this.activeButton, "activeButton");
            this.activeButton.Name = "activeButton";
            subscribedControlWrap1.SubscribedControl = this.cbDetail;
            subscribedControlWrap2.SubscribedControl = this.pcPeriod;
            this.activeButton.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
            subscribedControlWrap1,
            subscribedControlWrap2};
            this.activeButton.Type = Brarovo.Framework.UI.Common.ActiveButtonType.Update;
            this.activeButton.Click += new System.EventHandler(this.activeButton_Click);
            // 
            // buttonPrint
            // 
            resources.ApplyResources(this.buttonPrint, "buttonPrint");
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // tableLayoutHeaderControlsRow2
            // 
            resources.ApplyResources(this.tableLayoutHeaderControlsRow2, "tableLayoutHeaderControlsRow2");
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.cbDetail, 1, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.dropDownStores, 3, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.labelControl4, 2, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.buttonSaveLayout, 5, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.excelExportControl, 6, 0);
            this.tableLayoutHeaderControlsRow2.Name = "tableLayoutHeaderControlsRow2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // dropDownStores
            // 
            resources.ApplyResources(this.dropDownStores, "dropDownStores");
            this.dropDownStores.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dropDownStores.Appearance.BackColor")));
            this.dropDownStores.Appearance.Options.UseBackColor = true;
            this.dropDownStores.IsNeedSelectAll = false;
            this.dropDownStores.Name = "dropDownStores";
            this.dropDownStores.NeedCheckAll = false;
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // buttonSaveLayout
            // 
            resources.ApplyResources(this.buttonSaveLayout, "buttonSaveLayout");
            this.buttonSaveLayout.Name = "buttonSaveLayout";
            this.buttonSaveLayout.Click += new System.EventHandler(this.buttonSaveLayout_Click);
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl3);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.pivotGrid);
            this.panelControl3.Controls.Add(this.brarovoGrid);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // pivotGrid
            // 
            this.pivotGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGrid.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridFieldDate,
            this.pivotGridFieldDateTime,
            this.pivotGridFieldDocType,
            this.pivotGridFieldDocNum,
            this.pivotGridFieldStore,
            this.pivotGridFieldAccount,
            this.pivotGridFieldCounteragent,
            this.pivotGridFieldIngredientCode,
            this.pivotGridFieldIngredient,
            this.pivotGridFieldProductGroup,
            this.pivotGridFieldProductCategory,
            this.pivotGridFieldUnit,
            this.pivotGridFieldCount,
            this.pivotGridFieldAverageCost,
            this.pivotGridFieldDishCode,
            this.pivotGridFieldDish,
            this.pivotGridFieldDishGroup,
            this.pivotGridFieldDishCategory,
            this.pivotGridFieldSecondaryProductMeasureUnit,
            this.pivotGridFieldSecondaryAmount,
            this.pivotGridFieldSecondaryProductAverageCost,
            this.pivotGridFieldSum,
            this.pivotGridFieldNDSPercent,
            this.pivotGridFieldNDSSum,
            this.pivotGridFieldSumWithoutNDS,
            this.pivotGridFieldFirstEstimatedPurchasePrice,
            this.pivotGridFieldSecondEstimatedPurchasePrice});
            resources.ApplyResources(this.pivotGrid, "pivotGrid");
            this.pivotGrid.Name = "pivotGrid";
            this.pivotGrid.OptionsPrint.PrintDataHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.pivotGrid.OptionsPrint.PrintUnusedFilterFields = false;
            // 
            // pivotGridFieldDate
            // 
            this.pivotGridFieldDate.AreaIndex = 0;
            resources.ApplyResources(this.pivotGridFieldDate, "pivotGridFieldDate");
            this.pivotGridFieldDate.CellFormat.FormatString = "d";
            this.pivotGridFieldDate.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pivotGridFieldDate.Name = "pivotGridFieldDate";
            this.pivotGridFieldDate.Tag = "Date";
            this.pivotGridFieldDate.ValueFormat.FormatString = "d";
            this.pivotGridFieldDate.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // pivotGridFieldDateTime
            // 
            this.pivotGridFieldDateTime.AreaIndex = 1;
            resources.ApplyResources(this.pivotGridFieldDateTime, "pivotGridFieldDateTime");
            this.pivotGridFieldDateTime.CellFormat.FormatString = "G";
            this.pivotGridFieldDateTime.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pivotGridFieldDateTime.Name = "pivotGridFieldDateTime";
            this.pivotGridFieldDateTime.Tag = "DateAndTime";
            this.pivotGridFieldDateTime.ValueFormat.FormatString = "G";
            this.pivotGridFieldDateTime.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // pivotGridFieldDocType
            // 
            this.pivotGridFieldDocType.AreaIndex = 2;
            resources.ApplyResources(this.pivotGridFieldDocType, "pivotGridFieldDocType");
            this.pivotGridFieldDocType.Name = "pivotGridFieldDocType";
            this.pivotGridFieldDocType.Tag = "DocumentType";
            // 
            // pivotGridFieldDocNum
            // 
            this.pivotGridFieldDocNum.AreaIndex = 3;
            resources.ApplyResources(this.pivotGridFieldDocNum, "pivotGridFieldDocNum");
            this.pivotGridFieldDocNum.Name = "pivotGridFieldDocNum";
            this.pivotGridFieldDocNum.Tag = "DocumentNum";
            // 
            // pivotGridFieldStore
            // 
            this.pivotGridFieldStore.AreaIndex = 4;
            resources.ApplyResources(this.pivotGridFieldStore, "pivotGridFieldStore");
            this.pivotGridFieldStore.Name = "pivotGridFieldStore";
            this.pivotGridFieldStore.Tag = "Store";
            // 
            // pivotGridFieldAccount
            // 
            this.pivotGridFieldAccount.AreaIndex = 5;
            resources.ApplyResources(this.pivotGridFieldAccount, "pivotGridFieldAccount");
            this.pivotGridFieldAccount.Name = "pivotGridFieldAccount";
            this.pivotGridFieldAccount.Tag = "Account";
            // 
            // pivotGridFieldCounteragent
            // 
            this.pivotGridFieldCounteragent.AreaIndex = 6;
            resources.ApplyResources(this.pivotGridFieldCounteragent, "pivotGridFieldCounteragent");
            this.pivotGridFieldCounteragent.Name = "pivotGridFieldCounteragent";
            this.pivotGridFieldCounteragent.Tag = "CounterAgent";
            // 
            // pivotGridFieldIngredientCode
            // 
            this.pivotGridFieldIngredientCode.AreaIndex = 7;
            resources.ApplyResources(this.pivotGridFieldIngredientCode, "pivotGridFieldIngredientCode");
            this.pivotGridFieldIngredientCode.Name = "pivotGridFieldIngredientCode";
            this.pivotGridFieldIngredientCode.Tag = "FirstProductCode";
            // 
            // pivotGridFieldIngredient
            // 
            this.pivotGridFieldIngredient.AreaIndex = 8;
            resources.ApplyResources(this.pivotGridFieldIngredient, "pivotGridFieldIngredient");
            this.pivotGridFieldIngredient.Name = "pivotGridFieldIngredient";
            this.pivotGridFieldIngredient.Tag = "FirstProduct";
            // 
            // pivotGridFieldProductGroup
            // 
            this.pivotGridFieldProductGroup.AreaIndex = 9;
            resources.ApplyResources(this.pivotGridFieldProductGroup, "pivotGridFieldProductGroup");
            this.pivotGridFieldProductGroup.Name = "pivotGridFieldProductGroup";
            this.pivotGridFieldProductGroup.Tag = "FirstProductGroup";
            // 
            // pivotGridFieldProductCategory
            // 
            this.pivotGridFieldProductCategory.AreaIndex = 10;
            resources.ApplyResources(this.pivotGridFieldProductCategory, "pivotGridFieldProductCategory");
            this.pivotGridFieldProductCategory.Name = "pivotGridFieldProductCategory";
            this.pivotGridFieldProductCategory.Tag = "FirstProductCategory";
            // 
            // pivotGridFieldUnit
            // 
            this.pivotGridFieldUnit.AreaIndex = 13;
            resources.ApplyResources(this.pivotGridFieldUnit, "pivotGridFieldUnit");
            this.pivotGridFieldUnit.Name = "pivotGridFieldUnit";
            this.pivotGridFieldUnit.Tag = "FirstProductMeasureUnit";
            // 
            // pivotGridFieldCount
            // 
            this.pivotGridFieldCount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldCount.AreaIndex = 0;
            resources.ApplyResources(this.pivotGridFieldCount, "pivotGridFieldCount");
            this.pivotGridFieldCount.CellFormat.FormatString = "n3";
            this.pivotGridFieldCount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldCount.GrandTotalCellFormat.FormatString = "n3";
            this.pivotGridFieldCount.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldCount.Name = "pivotGridFieldCount";
            this.pivotGridFieldCount.Tag = "FirstProductAmount";
            this.pivotGridFieldCount.TotalCellFormat.FormatString = "n3";
            this.pivotGridFieldCount.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldCount.TotalValueFormat.FormatString = "n3";
            this.pivotGridFieldCount.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldCount.ValueFormat.FormatString = "n3";
            this.pivotGridFieldCount.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridFieldAverageCost
            // 
            this.pivotGridFieldAverageCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldAverageCost.AreaIndex = 1;
            resources.ApplyResources(this.pivotGridFieldAverageCost, "pivotGridFieldAverageCost");
            this.pivotGridFieldAverageCost.CellFormat.FormatString = "n2";
            this.pivotGridFieldAverageCost.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldAverageCost.GrandTotalCellFormat.FormatString = "n2";
            this.pivotGridFieldAverageCost.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldAverageCost.Name = "pivotGridFieldAverageCost";
            this.pivotGridFieldAverageCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.pivotGridFieldAverageCost.Tag = "FirstProductAverageCost";
            this.pivotGridFieldAverageCost.TotalCellFormat.FormatString = "n2";
            this.pivotGridFieldAverageCost.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldAverageCost.TotalValueFormat.FormatString = "n2";
            this.pivotGridFieldAverageCost.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldAverageCost.ValueFormat.FormatString = "n2";
            this.pivotGridFieldAverageCost.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridFieldDishCode
            // 
            this.pivotGridFieldDishCode.AreaIndex = 12;
            resources.ApplyResources(this.pivotGridFieldDishCode, "pivotGridFieldDishCode");
            this.pivotGridFieldDishCode.Name = "pivotGridFieldDishCode";
            this.pivotGridFieldDishCode.Tag = "SecondaryProductCode";
            // 
            // pivotGridFieldDish
            // 
            this.pivotGridFieldDish.AreaIndex = 11;
            resources.ApplyResources(this.pivotGridFieldDish, "pivotGridFieldDish");
            this.pivotGridFieldDish.Name = "pivotGridFieldDish";
            this.pivotGridFieldDish.Tag = "SecondaryProduct";
            // 
            // pivotGridFieldDishGroup
            // 
            this.pivotGridFieldDishGroup.AreaIndex = 14;
            resources.ApplyResources(this.pivotGridFieldDishGroup, "pivotGridFieldDishGroup");
            this.pivotGridFieldDishGroup.Name = "pivotGridFieldDishGroup";
            this.pivotGridFieldDishGroup.Tag = "SecondaryProductGroup";
            // 
            // pivotGridFieldDishCategory
            // 
            this.pivotGridFieldDishCategory.AreaIndex = 15;
            resources.ApplyResources(this.pivotGridFieldDishCategory, "pivotGridFieldDishCategory");
            this.pivotGridFieldDishCategory.Name = "pivotGridFieldDishCategory";
            this.pivotGridFieldDishCategory.Tag = "SecondaryProductCategory";
            // 
            // pivotGridFieldSecondaryProductMeasureUnit
            // 
            this.pivotGridFieldSecondaryProductMeasureUnit.AreaIndex = 16;
            resources.ApplyResources(this.pivotGridFieldSecondaryProductMeasureUnit, "pivotGridFieldSecondaryProductMeasureUnit");
            this.pivotGridFieldSecondaryProductMeasureUnit.Name = "pivotGridFieldSecondaryProductMeasureUnit";
            this.pivotGridFieldSecondaryProductMeasureUnit.Tag = "SecondaryProductMeasureUnit";
            // 
            // pivotGridFieldSecondaryAmount
            // 
            this.pivotGridFieldSecondaryAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldSecondaryAmount.AreaIndex = 2;
            resources.ApplyResources(this.pivotGridFieldSecondaryAmount, "pivotGridFieldSecondaryAmount");
            this.pivotGridFieldSecondaryAmount.CellFormat.FormatString = "n3";
            this.pivotGridFieldSecondaryAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSecondaryAmount.GrandTotalCellFormat.FormatString = "n3";
            this.pivotGridFieldSecondaryAmount.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSecondaryAmount.Name = "pivotGridFieldSecondaryAmount";
            this.pivotGridFieldSecondaryAmount.Tag = "SecondaryProductAmount";
            this.pivotGridFieldSecondaryAmount.TotalCellFormat.FormatString = "n3";
            this.pivotGridFieldSecondaryAmount.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSecondaryAmount.TotalValueFormat.FormatString = "n3";
            this.pivotGridFieldSecondaryAmount.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSecondaryAmount.ValueFormat.FormatString = "n3";
            this.pivotGridFieldSecondaryAmount.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridFieldSecondaryProductAverageCost
            // 
            this.pivotGridFieldSecondaryProductAverageCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldSecondaryProductAverageCost.AreaIndex = 3;
            resources.ApplyResources(this.pivotGridFieldSecondaryProductAverageCost, "pivotGridFieldSecondaryProductAverageCost");
            this.pivotGridFieldSecondaryProductAverageCost.CellFormat.FormatString = "n2";
            this.pivotGridFieldSecondaryProductAverageCost.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSecondaryProductAverageCost.GrandTotalCellFormat.FormatString = "n2";
            this.pivotGridFieldSecondaryProductAverageCost.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSecondaryProductAverageCost.Name = "pivotGridFieldSecondaryProductAverageCost";
            this.pivotGridFieldSecondaryProductAverageCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.pivotGridFieldSecondaryProductAverageCost.Tag = "SecondaryProductAverageCost";
            this.pivotGridFieldSecondaryProductAverageCost.TotalCellFormat.FormatString = "n2";
            this.pivotGridFieldSecondaryProductAverageCost.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSecondaryProductAverageCost.TotalValueFormat.FormatString = "n2";
            this.pivotGridFieldSecondaryProductAverageCost.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSecondaryProductAverageCost.ValueFormat.FormatString = "n2";
            this.pivotGridFieldSecondaryProductAverageCost.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridFieldSum
            // 
            this.pivotGridFieldSum.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldSum.AreaIndex = 4;
            resources.ApplyResources(this.pivotGridFieldSum, "pivotGridFieldSum");
            this.pivotGridFieldSum.CellFormat.FormatString = "n2";
            this.pivotGridFieldSum.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSum.GrandTotalCellFormat.FormatString = "n2";
            this.pivotGridFieldSum.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSum.Name = "pivotGridFieldSum";
            this.pivotGridFieldSum.Tag = "Sum";
            this.pivotGridFieldSum.TotalCellFormat.FormatString = "n2";
            this.pivotGridFieldSum.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSum.TotalValueFormat.FormatString = "n2";
            this.pivotGridFieldSum.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSum.ValueFormat.FormatString = "n2";
            this.pivotGridFieldSum.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridFieldNDSPercent
            // 
            this.pivotGridFieldNDSPercent.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldNDSPercent.AreaIndex = 5;
            resources.ApplyResources(this.pivotGridFieldNDSPercent, "pivotGridFieldNDSPercent");
            this.pivotGridFieldNDSPercent.CellFormat.FormatString = "n2";
            this.pivotGridFieldNDSPercent.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldNDSPercent.GrandTotalCellFormat.FormatString = "n2";
            this.pivotGridFieldNDSPercent.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldNDSPercent.Name = "pivotGridFieldNDSPercent";
            this.pivotGridFieldNDSPercent.Tag = "NdsPercent";
            this.pivotGridFieldNDSPercent.TotalCellFormat.FormatString = "n2";
            this.pivotGridFieldNDSPercent.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldNDSPercent.TotalValueFormat.FormatString = "n2";
            this.pivotGridFieldNDSPercent.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldNDSPercent.ValueFormat.FormatString = "n2";
            this.pivotGridFieldNDSPercent.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridFieldNDSSum
            // 
            this.pivotGridFieldNDSSum.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldNDSSum.AreaIndex = 6;
            resources.ApplyResources(this.pivotGridFieldNDSSum, "pivotGridFieldNDSSum");
            this.pivotGridFieldNDSSum.CellFormat.FormatString = "n2";
            this.pivotGridFieldNDSSum.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldNDSSum.GrandTotalCellFormat.FormatString = "n2";
            this.pivotGridFieldNDSSum.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldNDSSum.Name = "pivotGridFieldNDSSum";
            this.pivotGridFieldNDSSum.Tag = "SumNDS";
            this.pivotGridFieldNDSSum.TotalCellFormat.FormatString = "n2";
            this.pivotGridFieldNDSSum.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldNDSSum.TotalValueFormat.FormatString = "n2";
            this.pivotGridFieldNDSSum.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldNDSSum.ValueFormat.FormatString = "n2";
            this.pivotGridFieldNDSSum.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridFieldSumWithoutNDS
            // 
            this.pivotGridFieldSumWithoutNDS.AreaIndex = 17;
            resources.ApplyResources(this.pivotGridFieldSumWithoutNDS, "pivotGridFieldSumWithoutNDS");
            this.pivotGridFieldSumWithoutNDS.CellFormat.FormatString = "n2";
            this.pivotGridFieldSumWithoutNDS.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSumWithoutNDS.GrandTotalCellFormat.FormatString = "n2";
            this.pivotGridFieldSumWithoutNDS.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSumWithoutNDS.Name = "pivotGridFieldSumWithoutNDS";
            this.pivotGridFieldSumWithoutNDS.Tag = "SumWithoutNDS";
            this.pivotGridFieldSumWithoutNDS.TotalCellFormat.FormatString = "n2";
            this.pivotGridFieldSumWithoutNDS.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSumWithoutNDS.TotalValueFormat.FormatString = "n2";
            this.pivotGridFieldSumWithoutNDS.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSumWithoutNDS.ValueFormat.FormatString = "n2";
            this.pivotGridFieldSumWithoutNDS.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridFieldFirstEstimatedPurchasePrice
            // 
            this.pivotGridFieldFirstEstimatedPurchasePrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldFirstEstimatedPurchasePrice.AreaIndex = 7;
            resources.ApplyResources(this.pivotGridFieldFirstEstimatedPurchasePrice, "pivotGridFieldFirstEstimatedPurchasePrice");
            this.pivotGridFieldFirstEstimatedPurchasePrice.CellFormat.FormatString = "n2";
            this.pivotGridFieldFirstEstimatedPurchasePrice.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldFirstEstimatedPurchasePrice.GrandTotalCellFormat.FormatString = "n2";
            this.pivotGridFieldFirstEstimatedPurchasePrice.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldFirstEstimatedPurchasePrice.Name = "pivotGridFieldFirstEstimatedPurchasePrice";
            this.pivotGridFieldFirstEstimatedPurchasePrice.Tag = "FirstEstimatedPurchasePrice";
            this.pivotGridFieldFirstEstimatedPurchasePrice.TotalCellFormat.FormatString = "n2";
            this.pivotGridFieldFirstEstimatedPurchasePrice.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldFirstEstimatedPurchasePrice.TotalValueFormat.FormatString = "n2";
            this.pivotGridFieldFirstEstimatedPurchasePrice.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldFirstEstimatedPurchasePrice.ValueFormat.FormatString = "n2";
            this.pivotGridFieldFirstEstimatedPurchasePrice.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridFieldSecondEstimatedPurchasePrice
            // 
            this.pivotGridFieldSecondEstimatedPurchasePrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldSecondEstimatedPurchasePrice.AreaIndex = 8;
            resources.ApplyResources(this.pivotGridFieldSecondEstimatedPurchasePrice, "pivotGridFieldSecondEstimatedPurchasePrice");
            this.pivotGridFieldSecondEstimatedPurchasePrice.CellFormat.FormatString = "n2";
            this.pivotGridFieldSecondEstimatedPurchasePrice.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSecondEstimatedPurchasePrice.GrandTotalCellFormat.FormatString = "n2";
            this.pivotGridFieldSecondEstimatedPurchasePrice.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSecondEstimatedPurchasePrice.Name = "pivotGridFieldSecondEstimatedPurchasePrice";
            this.pivotGridFieldSecondEstimatedPurchasePrice.Tag = "SecondEstimatedPurchasePrice";
            this.pivotGridFieldSecondEstimatedPurchasePrice.TotalCellFormat.FormatString = "n2";
            this.pivotGridFieldSecondEstimatedPurchasePrice.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSecondEstimatedPurchasePrice.TotalValueFormat.FormatString = "n2";
            this.pivotGridFieldSecondEstimatedPurchasePrice.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSecondEstimatedPurchasePrice.ValueFormat.FormatString = "n2";
            this.pivotGridFieldSecondEstimatedPurchasePrice.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // brarovoGrid
            // 
            this.brarovoGrid.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.brarovoGrid, "brarovoGrid");
            this.brarovoGrid.MainView = this.gvMain;
            this.brarovoGrid.MenuItemsFactory = defaultMenuItemsFactory1;
            this.brarovoGrid.Name = "brarovoGrid";
            this.brarovoGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemBrarovoTextEdit1,
            this.repositoryItemOperationType,
            this.repositoryItemProductOne,
            this.repositoryItemProductTwo,
            this.repositoryItemStoreTwo,
            this.repositoryItemCounterAgent,
            this.repositoryItemProductOneStore,
            this.repositoryItemProductOneCategory,
            this.repositoryItemProductOneGroup,
            this.repositoryItemProductTwoGroup,
            this.repositoryItemProductTwoCategory});
            this.brarovoGrid.RestoreLayout = true;
            this.brarovoGrid.SaveLayout = false;
            this.brarovoGrid.ShowAddMenuItem = false;
            this.brarovoGrid.ShowClipboardMenu = false;
            this.brarovoGrid.ShowContextMenu = false;
            this.brarovoGrid.ShowDeleteMenuItem = false;
            this.brarovoGrid.ShowEditMenuItem = false;
            this.brarovoGrid.UseFieldChooser = true;
            this.brarovoGrid.UseMultyColumnSortHelper = false;
            this.brarovoGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            this.brarovoGrid.DefaultLayoutClicked += new System.EventHandler(this.brarovoGrid_DefaultLayoutClicked);
            this.brarovoGrid.DoubleClick += new System.EventHandler(this.brarovoGrid_DoubleClick);
            // 
            // gvMain
            // 
            this.gvMain.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedCell.BackColor")));
            this.gvMain.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedCell.ForeColor")));
            this.gvMain.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvMain.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvMain.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedRow.BackColor")));
            this.gvMain.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedRow.ForeColor")));
            this.gvMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvMain.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvMain.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.gvMain.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.gvMain.AppearancePrint.GroupFooter.Options.UseTextOptions = true;
            this.gvMain.AppearancePrint.GroupFooter.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvMain.AppearancePrint.GroupRow.Options.UseTextOptions = true;
            this.gvMain.AppearancePrint.GroupRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvMain.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gvMain.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvMain.ColumnPanelRowHeight = 40;
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDate,
            this.gcDateTime,
            this.gcDocType,
            this.gcDocNum,
            this.gcStore,
            this.gcAccount,
            this.gcCounterAgent,
            this.gcIngridientCode,
            this.gcIngridient,
            this.gcProductGroup,
            this.gcProductCategory,
            this.gcUnit,
            this.gcCount,
            this.gcAverageCost,
            this.gcFirstEstimatedPurchasePrice,
            this.gcProductPartAmount,
            this.gcDishCode,
            this.gcDish,
            this.gcDishGroup,
            this.gcDishCategory,
            this.gcDishMeasureUnit,
            this.gcSecondaryAmount,
            this.gcDishAverageCost,
            this.gcSecondEstimatedPurchasePrice,
            this.gcSumm,
            this.gcNDSPercent,
            this.gcNDSSumm,
            this.gcSummWithoutNDS});
            this.gvMain.GridControl = this.brarovoGrid;
            this.gvMain.GroupCount = 1;
            this.gvMain.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            resources.ApplyResources(this.gvMain, "gvMain");
            this.gvMain.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvMain.GroupSummary"))), resources.GetString("gvMain.GroupSummary1"), this.gcCount, resources.GetString("gvMain.GroupSummary2")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvMain.GroupSummary3"))), resources.GetString("gvMain.GroupSummary4"), this.gcSumm, resources.GetString("gvMain.GroupSummary5")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvMain.GroupSummary6"))), resources.GetString("gvMain.GroupSummary7"), this.gcSummWithoutNDS, resources.GetString("gvMain.GroupSummary8")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvMain.GroupSummary9"))), resources.GetString("gvMain.GroupSummary10"), this.gcNDSSumm, resources.GetString("gvMain.GroupSummary11")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvMain.GroupSummary12"))), resources.GetString("gvMain.GroupSummary13"), this.gcSecondaryAmount, resources.GetString("gvMain.GroupSummary14")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvMain.GroupSummary15"))), resources.GetString("gvMain.GroupSummary16"), this.gcAverageCost, resources.GetString("gvMain.GroupSummary17")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvMain.GroupSummary18"))), resources.GetString("gvMain.GroupSummary19"), this.gcDishAverageCost, resources.GetString("gvMain.GroupSummary20"))});
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsMenu.EnableColumnMenu = false;
            this.gvMain.OptionsMenu.EnableFooterMenu = false;
            this.gvMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvMain.OptionsView.BestFitMaxRowCount = 30;
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            this.gvMain.OptionsView.EnableAppearanceOddRow = true;
            this.gvMain.OptionsView.RowAutoHeight = true;
            this.gvMain.OptionsView.ShowFooter = true;
            this.gvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvMain.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gvMain_CustomDrawGroupRow);
            this.gvMain.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvMain_CustomSummaryCalculate);
            // 
            // gcDate
            // 
            this.gcDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcDate, "gcDate");
            this.gcDate.FieldName = "Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.OptionsColumn.AllowEdit = false;
            this.gcDate.OptionsColumn.ReadOnly = true;
            this.gcDate.Tag = "Date";
            // 
            // gcDateTime
            // 
            this.gcDateTime.AppearanceCell.Options.UseTextOptions = true;
            this.gcDateTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcDateTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDateTime.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcDateTime, "gcDateTime");
            this.gcDateTime.DisplayFormat.FormatString = "G";
            this.gcDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcDateTime.FieldName = "DateAndTime";
            this.gcDateTime.Name = "gcDateTime";
            this.gcDateTime.OptionsColumn.AllowEdit = false;
            this.gcDateTime.OptionsColumn.FixedWidth = true;
            this.gcDateTime.Tag = "DateAndTime";
            // 
            // gcDocType
            // 
            this.gcDocType.AppearanceCell.Options.UseTextOptions = true;
            this.gcDocType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcDocType.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcDocType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDocType.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcDocType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gcDocType, "gcDocType");
            this.gcDocType.ColumnEdit = this.repositoryItemOperationType;
            this.gcDocType.FieldName = "DocumentType";
            this.gcDocType.Name = "gcDocType";
            this.gcDocType.OptionsColumn.AllowEdit = false;
            this.gcDocType.OptionsColumn.ReadOnly = true;
            this.gcDocType.Tag = "DocumentType";
            // 
            // repositoryItemOperationType
            // 
            this.repositoryItemOperationType.Appearance.Options.UseTextOptions = true;
            this.repositoryItemOperationType.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemOperationType.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemOperationType.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemOperationType.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemOperationType.Name = "repositoryItemOperationType";
            this.repositoryItemOperationType.ReadOnly = true;
            // 
            // gcDocNum
            // 
            this.gcDocNum.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDocNum.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcDocNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gcDocNum, "gcDocNum");
            this.gcDocNum.FieldName = "DocumentNum";
            this.gcDocNum.Name = "gcDocNum";
            this.gcDocNum.OptionsColumn.AllowEdit = false;
            this.gcDocNum.OptionsColumn.ReadOnly = true;
            this.gcDocNum.Tag = "DocumentNum";
            // 
            // gcStore
            // 
            this.gcStore.AppearanceCell.Options.UseTextOptions = true;
            this.gcStore.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcStore.AppearanceHeader.Options.UseTextOptions = true;
            this.gcStore.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcStore, "gcStore");
            this.gcStore.ColumnEdit = this.repositoryItemProductOneStore;
            this.gcStore.FieldName = "Store";
            this.gcStore.Name = "gcStore";
            this.gcStore.OptionsColumn.AllowEdit = false;
            this.gcStore.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gcStore.OptionsColumn.ReadOnly = true;
            this.gcStore.Tag = "Store";
            // 
            // repositoryItemProductOneStore
            // 
            this.repositoryItemProductOneStore.Appearance.Options.UseTextOptions = true;
            this.repositoryItemProductOneStore.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemProductOneStore.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemProductOneStore.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemProductOneStore.Name = "repositoryItemProductOneStore";
            // 
            // gcAccount
            // 
            this.gcAccount.AppearanceCell.Options.UseTextOptions = true;
            this.gcAccount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcAccount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAccount.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcAccount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gcAccount, "gcAccount");
            this.gcAccount.ColumnEdit = this.repositoryItemStoreTwo;
            this.gcAccount.FieldName = "Account";
            this.gcAccount.Name = "gcAccount";
            this.gcAccount.OptionsColumn.AllowEdit = false;
            this.gcAccount.OptionsColumn.ReadOnly = true;
            this.gcAccount.Tag = "Account";
            // 
            // repositoryItemStoreTwo
            // 
            this.repositoryItemStoreTwo.Appearance.Options.UseTextOptions = true;
            this.repositoryItemStoreTwo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemStoreTwo.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemStoreTwo.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemStoreTwo.Name = "repositoryItemStoreTwo";
            this.repositoryItemStoreTwo.ReadOnly = true;
            // 
            // gcCounterAgent
            // 
            this.gcCounterAgent.AppearanceCell.Options.UseTextOptions = true;
            this.gcCounterAgent.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcCounterAgent.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCounterAgent.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcCounterAgent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gcCounterAgent, "gcCounterAgent");
            this.gcCounterAgent.ColumnEdit = this.repositoryItemCounterAgent;
            this.gcCounterAgent.FieldName = "CounterAgent";
            this.gcCounterAgent.Name = "gcCounterAgent";
            this.gcCounterAgent.OptionsColumn.AllowEdit = false;
            this.gcCounterAgent.OptionsColumn.ReadOnly = true;
            this.gcCounterAgent.Tag = "CounterAgent";
            // 
            // repositoryItemCounterAgent
            // 
            this.repositoryItemCounterAgent.Appearance.Options.UseTextOptions = true;
            this.repositoryItemCounterAgent.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemCounterAgent.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemCounterAgent.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemCounterAgent.Name = "repositoryItemCounterAgent";
            this.repositoryItemCounterAgent.ReadOnly = true;
            // 
            // gcIngridientCode
            // 
            resources.ApplyResources(this.gcIngridientCode, "gcIngridientCode");
            this.gcIngridientCode.FieldName = "FirstProductCode";
            this.gcIngridientCode.Name = "gcIngridientCode";
            this.gcIngridientCode.OptionsColumn.AllowEdit = false;
            this.gcIngridientCode.OptionsColumn.ReadOnly = true;
            this.gcIngridientCode.Tag = "FirstProductCode";
            // 
            // gcIngridient
            // 
            this.gcIngridient.AppearanceCell.Options.UseTextOptions = true;
            this.gcIngridient.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcIngridient.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcIngridient.AppearanceHeader.Options.UseTextOptions = true;
            this.gcIngridient.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcIngridient, "gcIngridient");
            this.gcIngridient.ColumnEdit = this.repositoryItemProductOne;
            this.gcIngridient.FieldName = "FirstProduct";
            this.gcIngridient.Name = "gcIngridient";
            this.gcIngridient.OptionsColumn.AllowEdit = false;
            this.gcIngridient.OptionsColumn.ReadOnly = true;
            this.gcIngridient.Tag = "FirstProduct";
            // 
            // repositoryItemProductOne
            // 
            this.repositoryItemProductOne.Appearance.Options.UseTextOptions = true;
            this.repositoryItemProductOne.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemProductOne.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemProductOne.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemProductOne.Name = "repositoryItemProductOne";
            this.repositoryItemProductOne.ReadOnly = true;
            // 
            // gcProductGroup
            // 
            this.gcProductGroup.AppearanceCell.Options.UseTextOptions = true;
            this.gcProductGroup.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcProductGroup.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProductGroup.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcProductGroup, "gcProductGroup");
            this.gcProductGroup.ColumnEdit = this.repositoryItemProductOneGroup;
            this.gcProductGroup.FieldName = "FirstProductGroup";
            this.gcProductGroup.Name = "gcProductGroup";
            this.gcProductGroup.OptionsColumn.AllowEdit = false;
            this.gcProductGroup.OptionsColumn.ReadOnly = true;
            this.gcProductGroup.Tag = "FirstProductGroup";
            // 
            // repositoryItemProductOneGroup
            // 
            this.repositoryItemProductOneGroup.Appearance.Options.UseTextOptions = true;
            this.repositoryItemProductOneGroup.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemProductOneGroup.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemProductOneGroup.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemProductOneGroup.Name = "repositoryItemProductOneGroup";
            this.repositoryItemProductOneGroup.ReadOnly = true;
            // 
            // gcProductCategory
            // 
            this.gcProductCategory.AppearanceCell.Options.UseTextOptions = true;
            this.gcProductCategory.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcProductCategory.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProductCategory.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcProductCategory, "gcProductCategory");
            this.gcProductCategory.ColumnEdit = this.repositoryItemProductOneCategory;
            this.gcProductCategory.FieldName = "FirstProductCategory";
            this.gcProductCategory.Name = "gcProductCategory";
            this.gcProductCategory.OptionsColumn.AllowEdit = false;
            this.gcProductCategory.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gcProductCategory.OptionsColumn.ReadOnly = true;
            this.gcProductCategory.Tag = "FirstProductCategory";
            // 
            // repositoryItemProductOneCategory
            // 
            this.repositoryItemProductOneCategory.Appearance.Options.UseTextOptions = true;
            this.repositoryItemProductOneCategory.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemProductOneCategory.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemProductOneCategory.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemProductOneCategory.Name = "repositoryItemProductOneCategory";
            this.repositoryItemProductOneCategory.ReadOnly = true;
            // 
            // gcUnit
            // 
            this.gcUnit.AppearanceCell.Options.UseTextOptions = true;
            this.gcUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUnit.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcUnit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gcUnit, "gcUnit");
            this.gcUnit.FieldName = "FirstProductMeasureUnit";
            this.gcUnit.Name = "gcUnit";
            this.gcUnit.OptionsColumn.AllowEdit = false;
            this.gcUnit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gcUnit.OptionsColumn.ReadOnly = true;
            this.gcUnit.Tag = "FirstProductMeasureUnit";
            // 
            // gcCount
            // 
            this.gcCount.AppearanceCell.Options.UseTextOptions = true;
            this.gcCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCount.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcCount, "gcCount");
            this.gcCount.DisplayFormat.FormatString = "n3";
            this.gcCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcCount.FieldName = "FirstProductAmount";
            this.gcCount.Name = "gcCount";
            this.gcCount.OptionsColumn.AllowEdit = false;
            this.gcCount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcCount.OptionsColumn.ReadOnly = true;
            this.gcCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gcCount.Summary"))), resources.GetString("gcCount.Summary1"), resources.GetString("gcCount.Summary2"))});
            this.gcCount.Tag = "FirstProductAmount";
            // 
            // gcAverageCost
            // 
            this.gcAverageCost.AppearanceCell.Options.UseTextOptions = true;
            this.gcAverageCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcAverageCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAverageCost.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcAverageCost, "gcAverageCost");
            this.gcAverageCost.DisplayFormat.FormatString = "n2";
            this.gcAverageCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcAverageCost.FieldName = "FirstProductAverageCost";
            this.gcAverageCost.Name = "gcAverageCost";
            this.gcAverageCost.OptionsColumn.AllowEdit = false;
            this.gcAverageCost.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcAverageCost.OptionsColumn.ReadOnly = true;
            this.gcAverageCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gcAverageCost.Summary"))), resources.GetString("gcAverageCost.Summary1"), resources.GetString("gcAverageCost.Summary2"))});
            this.gcAverageCost.Tag = "FirstProductAverageCost";
            // 
            // gcFirstEstimatedPurchasePrice
            // 
            this.gcFirstEstimatedPurchasePrice.AppearanceCell.Options.UseTextOptions = true;
            this.gcFirstEstimatedPurchasePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcFirstEstimatedPurchasePrice.AppearanceHeader.Options.UseTextOptions = true;
            resources.ApplyResources(this.gcFirstEstimatedPurchasePrice, "gcFirstEstimatedPurchasePrice");
            this.gcFirstEstimatedPurchasePrice.DisplayFormat.FormatString = "n2";
            this.gcFirstEstimatedPurchasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcFirstEstimatedPurchasePrice.FieldName = "FirstEstimatedPurchasePrice";
            this.gcFirstEstimatedPurchasePrice.Name = "gcFirstEstimatedPurchasePrice";
            this.gcFirstEstimatedPurchasePrice.OptionsColumn.AllowEdit = false;
            this.gcFirstEstimatedPurchasePrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcFirstEstimatedPurchasePrice.Tag = "FirstEstimatedPurchasePrice";
            // 
            // gcProductPartAmount
            // 
            this.gcProductPartAmount.AppearanceCell.Options.UseTextOptions = true;
            this.gcProductPartAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcProductPartAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProductPartAmount.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcProductPartAmount, "gcProductPartAmount");
            this.gcProductPartAmount.DisplayFormat.FormatString = "n0";
            this.gcProductPartAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcProductPartAmount.FieldName = "FirstProductAmountPartInTotalAmount";
            this.gcProductPartAmount.Name = "gcProductPartAmount";
            this.gcProductPartAmount.OptionsColumn.AllowEdit = false;
            this.gcProductPartAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcProductPartAmount.OptionsColumn.ReadOnly = true;
            this.gcProductPartAmount.Tag = "FirstProductAmountPartInTotalAmount";
            // 
            // gcDishCode
            // 
            resources.ApplyResources(this.gcDishCode, "gcDishCode");
            this.gcDishCode.FieldName = "SecondaryProductCode";
            this.gcDishCode.Name = "gcDishCode";
            this.gcDishCode.OptionsColumn.AllowEdit = false;
            this.gcDishCode.OptionsColumn.ReadOnly = true;
            this.gcDishCode.Tag = "SecondaryProductCode";
            // 
            // gcDish
            // 
            this.gcDish.AppearanceCell.Options.UseTextOptions = true;
            this.gcDish.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcDish.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDish.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcDish, "gcDish");
            this.gcDish.ColumnEdit = this.repositoryItemProductTwo;
            this.gcDish.FieldName = "SecondaryProduct";
            this.gcDish.Name = "gcDish";
            this.gcDish.OptionsColumn.AllowEdit = false;
            this.gcDish.OptionsColumn.ReadOnly = true;
            this.gcDish.Tag = "SecondaryProduct";
            // 
            // repositoryItemProductTwo
            // 
            this.repositoryItemProductTwo.Appearance.Options.UseTextOptions = true;
            this.repositoryItemProductTwo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemProductTwo.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemProductTwo.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemProductTwo.Name = "repositoryItemProductTwo";
            this.repositoryItemProductTwo.ReadOnly = true;
            // 
            // gcDishGroup
            // 
            this.gcDishGroup.AppearanceCell.Options.UseTextOptions = true;
            this.gcDishGroup.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcDishGroup.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDishGroup.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcDishGroup, "gcDishGroup");
            this.gcDishGroup.ColumnEdit = this.repositoryItemProductTwoGroup;
            this.gcDishGroup.FieldName = "SecondaryProductGroup";
            this.gcDishGroup.Name = "gcDishGroup";
            this.gcDishGroup.OptionsColumn.AllowEdit = false;
            this.gcDishGroup.OptionsColumn.ReadOnly = true;
            this.gcDishGroup.Tag = "SecondaryProductGroup";
            // 
            // repositoryItemProductTwoGroup
            // 
            this.repositoryItemProductTwoGroup.Appearance.Options.UseTextOptions = true;
            this.repositoryItemProductTwoGroup.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemProductTwoGroup.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemProductTwoGroup.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemProductTwoGroup.Name = "repositoryItemProductTwoGroup";
            this.repositoryItemProductTwoGroup.ReadOnly = true;
            // 
            // gcDishCategory
            // 
            this.gcDishCategory.AppearanceCell.Options.UseTextOptions = true;
            this.gcDishCategory.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcDishCategory.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDishCategory.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcDishCategory, "gcDishCategory");
            this.gcDishCategory.ColumnEdit = this.repositoryItemProductTwoCategory;
            this.gcDishCategory.FieldName = "SecondaryProductCategory";
            this.gcDishCategory.Name = "gcDishCategory";
            this.gcDishCategory.OptionsColumn.AllowEdit = false;
            this.gcDishCategory.OptionsColumn.ReadOnly = true;
            this.gcDishCategory.Tag = "SecondaryProductCategory";
            // 
            // repositoryItemProductTwoCategory
            // 
            this.repositoryItemProductTwoCategory.Appearance.Options.UseTextOptions = true;
            this.repositoryItemProductTwoCategory.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemProductTwoCategory.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemProductTwoCategory.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemProductTwoCategory.Name = "repositoryItemProductTwoCategory";
            this.repositoryItemProductTwoCategory.ReadOnly = true;
            // 
            // gcDishMeasureUnit
            // 
            this.gcDishMeasureUnit.AppearanceCell.Options.UseTextOptions = true;
            this.gcDishMeasureUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcDishMeasureUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDishMeasureUnit.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcDishMeasureUnit, "gcDishMeasureUnit");
            this.gcDishMeasureUnit.FieldName = "SecondaryProductMeasureUnit";
            this.gcDishMeasureUnit.Name = "gcDishMeasureUnit";
            this.gcDishMeasureUnit.OptionsColumn.AllowEdit = false;
            this.gcDishMeasureUnit.OptionsColumn.ReadOnly = true;
            this.gcDishMeasureUnit.Tag = "SecondaryProductMeasureUnit";
            // 
            // gcSecondaryAmount
            // 
            this.gcSecondaryAmount.AppearanceCell.Options.UseTextOptions = true;
            this.gcSecondaryAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcSecondaryAmount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcSecondaryAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSecondaryAmount.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcSecondaryAmount, "gcSecondaryAmount");
            this.gcSecondaryAmount.DisplayFormat.FormatString = "n3";
            this.gcSecondaryAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSecondaryAmount.FieldName = "SecondaryProductAmount";
            this.gcSecondaryAmount.Name = "gcSecondaryAmount";
            this.gcSecondaryAmount.OptionsColumn.AllowEdit = false;
            this.gcSecondaryAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcSecondaryAmount.OptionsColumn.ReadOnly = true;
            this.gcSecondaryAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gcSecondaryAmount.Summary"))), resources.GetString("gcSecondaryAmount.Summary1"), resources.GetString("gcSecondaryAmount.Summary2"))});
            this.gcSecondaryAmount.Tag = "SecondaryProductAmount";
            // 
            // gcDishAverageCost
            // 
            this.gcDishAverageCost.AppearanceCell.Options.UseTextOptions = true;
            this.gcDishAverageCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcDishAverageCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDishAverageCost.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcDishAverageCost, "gcDishAverageCost");
            this.gcDishAverageCost.DisplayFormat.FormatString = "n2";
            this.gcDishAverageCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcDishAverageCost.FieldName = "SecondaryProductAverageCost";
            this.gcDishAverageCost.Name = "gcDishAverageCost";
            this.gcDishAverageCost.OptionsColumn.AllowEdit = false;
            this.gcDishAverageCost.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcDishAverageCost.OptionsColumn.ReadOnly = true;
            this.gcDishAverageCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gcDishAverageCost.Summary"))), resources.GetString("gcDishAverageCost.Summary1"), resources.GetString("gcDishAverageCost.Summary2"))});
            this.gcDishAverageCost.Tag = "SecondaryProductAverageCost";
            // 
            // gcSecondEstimatedPurchasePrice
            // 
            this.gcSecondEstimatedPurchasePrice.AppearanceCell.Options.UseTextOptions = true;
            this.gcSecondEstimatedPurchasePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.gcSecondEstimatedPurchasePrice, "gcSecondEstimatedPurchasePrice");
            this.gcSecondEstimatedPurchasePrice.DisplayFormat.FormatString = "n2";
            this.gcSecondEstimatedPurchasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSecondEstimatedPurchasePrice.FieldName = "SecondEstimatedPurchasePrice";
            this.gcSecondEstimatedPurchasePrice.Name = "gcSecondEstimatedPurchasePrice";
            this.gcSecondEstimatedPurchasePrice.OptionsColumn.AllowEdit = false;
            this.gcSecondEstimatedPurchasePrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcSecondEstimatedPurchasePrice.Tag = "SecondEstimatedPurchasePrice";
            // 
            // gcSumm
            // 
            this.gcSumm.AppearanceCell.Options.UseTextOptions = true;
            this.gcSumm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcSumm.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSumm.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcSumm, "gcSumm");
            this.gcSumm.DisplayFormat.FormatString = "n2";
            this.gcSumm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSumm.FieldName = "Sum";
            this.gcSumm.Name = "gcSumm";
            this.gcSumm.OptionsColumn.AllowEdit = false;
            this.gcSumm.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcSumm.OptionsColumn.ReadOnly = true;
            this.gcSumm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gcSumm.Summary"))), resources.GetString("gcSumm.Summary1"), resources.GetString("gcSumm.Summary2"))});
            this.gcSumm.Tag = "Sum";
            // 
            // gcNDSPercent
            // 
            this.gcNDSPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNDSPercent.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcNDSPercent, "gcNDSPercent");
            this.gcNDSPercent.FieldName = "NdsPercent";
            this.gcNDSPercent.Name = "gcNDSPercent";
            this.gcNDSPercent.OptionsColumn.AllowEdit = false;
            this.gcNDSPercent.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcNDSPercent.OptionsColumn.ReadOnly = true;
            this.gcNDSPercent.Tag = "NdsPercent";
            // 
            // gcNDSSumm
            // 
            this.gcNDSSumm.AppearanceCell.Options.UseTextOptions = true;
            this.gcNDSSumm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcNDSSumm.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNDSSumm.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcNDSSumm, "gcNDSSumm");
            this.gcNDSSumm.DisplayFormat.FormatString = "n2";
            this.gcNDSSumm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcNDSSumm.FieldName = "SumNDS";
            this.gcNDSSumm.Name = "gcNDSSumm";
            this.gcNDSSumm.OptionsColumn.AllowEdit = false;
            this.gcNDSSumm.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcNDSSumm.OptionsColumn.ReadOnly = true;
            this.gcNDSSumm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gcNDSSumm.Summary"))), resources.GetString("gcNDSSumm.Summary1"), resources.GetString("gcNDSSumm.Summary2"))});
            this.gcNDSSumm.Tag = "SumNDS";
            // 
            // gcSummWithoutNDS
            // 
            this.gcSummWithoutNDS.AppearanceCell.Options.UseTextOptions = true;
            this.gcSummWithoutNDS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcSummWithoutNDS.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSummWithoutNDS.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gcSummWithoutNDS, "gcSummWithoutNDS");
            this.gcSummWithoutNDS.DisplayFormat.FormatString = "n2";
            this.gcSummWithoutNDS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSummWithoutNDS.FieldName = "SumWithoutNDS";
            this.gcSummWithoutNDS.Name = "gcSummWithoutNDS";
            this.gcSummWithoutNDS.OptionsColumn.AllowEdit = false;
            this.gcSummWithoutNDS.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcSummWithoutNDS.OptionsColumn.ReadOnly = true;
            this.gcSummWithoutNDS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gcSummWithoutNDS.Summary"))), resources.GetString("gcSummWithoutNDS.Summary1"), resources.GetString("gcSummWithoutNDS.Summary2"))});
            this.gcSummWithoutNDS.Tag = "SumWithoutNDS";
            // 
            // repositoryItemBrarovoTextEdit1
            // 
            this.repositoryItemBrarovoTextEdit1.AllowNegativNumber = true;
            this.repositoryItemBrarovoTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEdit1, "repositoryItemBrarovoTextEdit1");
            this.repositoryItemBrarovoTextEdit1.ClearValueOnProprtiesChange = false;
            this.repositoryItemBrarovoTextEdit1.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.repositoryItemBrarovoTextEdit1.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.repositoryItemBrarovoTextEdit1.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.repositoryItemBrarovoTextEdit1.Name = "repositoryItemBrarovoTextEdit1";
            this.repositoryItemBrarovoTextEdit1.SelectAllOnEnter = true;
            // 
            // CustomizeReportControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "CustomizeReportControl";
            ((System.ComponentModel.ISupportInitialize)(this.cbDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutHeaderControlsContainer.ResumeLayout(false);
            this.tableLayoutHeaderControlsRow4.ResumeLayout(false);
            this.tableLayoutHeaderControlsRow4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionSecondaryProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOLAP.Properties)).EndInit();
            this.tableLayoutHeaderControlsRow3.ResumeLayout(false);
            this.tableLayoutHeaderControlsRow3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGridView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionFirstProduct.Properties)).EndInit();
            this.tableLayoutHeaderControlsRow1.ResumeLayout(false);
            this.tableLayoutHeaderControlsRow1.PerformLayout();
            this.tableLayoutHeaderControlsRow2.ResumeLayout(false);
            this.tableLayoutHeaderControlsRow2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOperationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductOneStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStoreTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCounterAgent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductOneGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductOneCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductTwoGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductTwoCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton buttonPrint;
        private Brarovo.UI.Common.PeriodControl pcPeriod;
        private Brarovo.Framework.UI.Common.ActiveButton activeButton;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraGrid.Columns.GridColumn gcDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcIngridient;
        private DevExpress.XtraGrid.Columns.GridColumn gcCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcSumm;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn gcDish;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccount;
        private DevExpress.XtraGrid.Columns.GridColumn gcCounterAgent;
        private DevExpress.XtraGrid.Columns.GridColumn gcStore;
        private DevExpress.XtraGrid.Columns.GridColumn gcDocType;
        private DevExpress.XtraGrid.Columns.GridColumn gcDocNum;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEdit1;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private DevExpress.XtraGrid.Columns.GridColumn gcSummWithoutNDS;
        private DevExpress.XtraGrid.Columns.GridColumn gcNDSSumm;
        private DevExpress.XtraGrid.Columns.GridColumn gcNDSPercent;
        private DevExpress.XtraGrid.Columns.GridColumn gcSecondaryAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcProductCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gcProductGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gcDishGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gcDishCategory;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbDetail;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemOperationType;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemProductOne;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemProductTwo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemStoreTwo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemCounterAgent;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemProductOneStore;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemProductOneCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemProductOneGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemProductTwoGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemProductTwoCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gcAverageCost;
        private DevExpress.XtraGrid.Columns.GridColumn gcDateTime;
        private DevExpress.XtraEditors.SimpleButton buttonSaveLayout;
        private DevExpress.XtraGrid.Columns.GridColumn gcDishMeasureUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcDishAverageCost;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private StoreSelectionControl dropDownStores;
        private DevExpress.XtraEditors.LabelControl labelProduct2;
        private Brarovo.UI.Common.BrarovoCompletion completionSecondaryProduct;
        private DevExpress.XtraEditors.LabelControl labelProduct1;
        private Brarovo.UI.Common.BrarovoCompletion completionFirstProduct;
        private DevExpress.XtraEditors.CheckEdit checkEditOLAP;
        private DevExpress.XtraEditors.CheckEdit checkEditGridView;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGrid;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDate;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDateTime;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDocType;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDocNum;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldStore;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldAccount;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCounteragent;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldIngredient;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldProductGroup;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldProductCategory;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldUnit;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCount;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldAverageCost;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDish;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDishGroup;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDishCategory;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldSecondaryProductMeasureUnit;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldSecondaryAmount;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldSecondaryProductAverageCost;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldSum;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldNDSPercent;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldNDSSum;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldSumWithoutNDS;
        private DevExpress.XtraGrid.Columns.GridColumn gcProductPartAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcFirstEstimatedPurchasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcSecondEstimatedPurchasePrice;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldFirstEstimatedPurchasePrice;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldSecondEstimatedPurchasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcIngridientCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcDishCode;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldIngredientCode;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDishCode;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutHeaderControlsContainer;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutHeaderControlsRow4;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutHeaderControlsRow3;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutHeaderControlsRow1;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutHeaderControlsRow2;
    }
}
