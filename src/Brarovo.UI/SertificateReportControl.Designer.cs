namespace Brarovo.UI
{
	partial class SertificateReportControl
	{
		/// <summary>
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary>
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SertificateReportControl));
			Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap1 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.pcPeriod = new Brarovo.UI.Common.PeriodControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.activeButton = new Brarovo.Framework.UI.Common.ActiveButton();
			this.buttonAction = new DevExpress.XtraEditors.DropDownButton();
			this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
			this.barPrintSertificate = new DevExpress.XtraBars.BarButtonItem();
			this.barPrintExcel = new DevExpress.XtraBars.BarButtonItem();
			this.barActions = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.brarovoGrid = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gvMain = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			this.gcGoods = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcSertificate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcSortWeigth = new DevExpress.XtraGrid.Columns.GridColumn();
			this.printingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.flowLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barActions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.brarovoGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem)).BeginInit();
			this.SuspendLayout();
			// 
			// pcPeriod
			// 
			this.pcPeriod.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pcPeriod.Appearance.BackColor")));
			this.pcPeriod.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.pcPeriod, "pcPeriod");
			this.pcPeriod.CurrentPeriodOnly = false;
			this.pcPeriod.CustomPeriodsVisible = true;
			this.pcPeriod.DateFrom = new System.DateTime(((long)(0)));
			this.pcPeriod.DateFromEnabled = true;
			this.pcPeriod.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
			this.pcPeriod.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.pcPeriod.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.pcPeriod.DateToEnabled = true;
			this.pcPeriod.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
			this.pcPeriod.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.pcPeriod.Name = "pcPeriod";
			this.pcPeriod.PeriodLabelVisible = true;
			this.pcPeriod.ShowCurrentPeriod = false;
			this.pcPeriod.ShowTime = false;
			this.pcPeriod.VerticalLayout = false;
			// 
			// panelControl1
			// 
			this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl1.Controls.Add(this.flowLayoutPanel);
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Name = "panelControl1";
			// 
			// flowLayoutPanel
			// 
			resources.ApplyResources(this.flowLayoutPanel, "flowLayoutPanel");
			this.flowLayoutPanel.BackColor = System.Drawing.Color.Transparent;
			this.flowLayoutPanel.Controls.Add(this.pcPeriod);
			this.flowLayoutPanel.Controls.Add(this.activeButton);
			this.flowLayoutPanel.Controls.Add(this.buttonAction);
			this.flowLayoutPanel.Name = "flowLayoutPanel";
			// 
			// activeButton
			// 
			resources.ApplyResources(this.activeButton, "activeButton");
			this.activeButton.Name = "activeButton";
			subscribedControlWrap1.SubscribedControl = this.pcPeriod;
			this.activeButton.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
        subscribedControlWrap1};
			this.activeButton.Type = Brarovo.Framework.UI.Common.ActiveButtonType.NoChangedToSave;
			this.activeButton.Click += new System.EventHandler(this.activeButton_Click);
			// 
			// buttonAction
			// 
			this.buttonAction.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
			this.buttonAction.DropDownControl = this.popupMenuActions;
			resources.ApplyResources(this.buttonAction, "buttonAction");
			this.buttonAction.MenuManager = this.barActions;
			this.buttonAction.Name = "buttonAction";
			// 
			// popupMenuActions
			// 
			this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrintSertificate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrintExcel)});
			this.popupMenuActions.Manager = this.barActions;
			this.popupMenuActions.Name = "popupMenuActions";
			// 
			// barPrintSertificate
			// 
			resources.ApplyResources(this.barPrintSertificate, "barPrintSertificate");
			this.barPrintSertificate.Id = 0;
			this.barPrintSertificate.Name = "barPrintSertificate";
			this.barPrintSertificate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrintSertificate_ItemClick);
			// 
			// barPrintExcel
			// 
			resources.ApplyResources(this.barPrintExcel, "barPrintExcel");
			this.barPrintExcel.Id = 1;
			this.barPrintExcel.Name = "barPrintExcel";
			this.barPrintExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrintExcel_ItemClick);
			// 
			// barActions
			// 
			this.barActions.DockControls.Add(this.barDockControlTop);
			this.barActions.DockControls.Add(this.barDockControlBottom);
			this.barActions.DockControls.Add(this.barDockControlLeft);
			this.barActions.DockControls.Add(this.barDockControlRight);
			this.barActions.Form = this;
			this.barActions.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barPrintSertificate,
            this.barPrintExcel});
			this.barActions.MaxItemId = 2;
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
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.brarovoGrid);
			resources.ApplyResources(this.panelControl2, "panelControl2");
			this.panelControl2.Name = "panelControl2";
			// 
			// brarovoGrid
			// 
			this.brarovoGrid.ColumnsRemovingAvailable = true;
			this.brarovoGrid.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.brarovoGrid, "brarovoGrid");
			this.brarovoGrid.MainView = this.gvMain;
			this.brarovoGrid.MenuItemsFactory = defaultMenuItemsFactory1;
			this.brarovoGrid.Name = "brarovoGrid";
			this.brarovoGrid.RestoreLayout = true;
			this.brarovoGrid.ShowAddMenuItem = false;
			this.brarovoGrid.ShowClipboardMenu = false;
			this.brarovoGrid.ShowContextMenu = false;
			this.brarovoGrid.ShowDeleteMenuItem = false;
			this.brarovoGrid.ShowEditMenuItem = false;
			this.brarovoGrid.UseMultyColumnSortHelper = false;
			this.brarovoGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
			// 
			// gvMain
			// 
			this.gvMain.AllowCopy = false;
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
            this.gcGoods,
            this.gcSupplier,
            this.gcSertificate,
            this.gcSortWeigth});
			this.gvMain.GridControl = this.brarovoGrid;
			this.gvMain.Name = "gvMain";
			this.gvMain.OptionsCustomization.AllowColumnMoving = false;
			this.gvMain.OptionsCustomization.AllowFilter = false;
			this.gvMain.OptionsCustomization.AllowGroup = false;
			this.gvMain.OptionsFilter.AllowColumnMRUFilterList = false;
			this.gvMain.OptionsFilter.AllowFilterEditor = false;
			this.gvMain.OptionsFilter.AllowMRUFilterList = false;
			this.gvMain.OptionsMenu.EnableColumnMenu = false;
			this.gvMain.OptionsMenu.EnableFooterMenu = false;
			this.gvMain.OptionsMenu.EnableGroupPanelMenu = false;
			this.gvMain.OptionsView.EnableAppearanceOddRow = true;
			this.gvMain.OptionsView.ShowAutoFilterRow = true;
			this.gvMain.OptionsView.ShowDetailButtons = false;
			this.gvMain.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvMain.OptionsView.ShowGroupPanel = false;
			this.gvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcSortWeigth, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvMain.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvMain_CustomDrawCell);
			this.gvMain.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gvMain_ShowGridMenu);
			// 
			// gcGoods
			// 
			resources.ApplyResources(this.gcGoods, "gcGoods");
			this.gcGoods.FieldName = "Product";
			this.gcGoods.Name = "gcGoods";
			this.gcGoods.OptionsColumn.AllowEdit = false;
			// 
			// gcSupplier
			// 
			resources.ApplyResources(this.gcSupplier, "gcSupplier");
			this.gcSupplier.FieldName = "Supplier";
			this.gcSupplier.Name = "gcSupplier";
			this.gcSupplier.OptionsColumn.AllowEdit = false;
			// 
			// gcSertificate
			// 
			resources.ApplyResources(this.gcSertificate, "gcSertificate");
			this.gcSertificate.FieldName = "Sertificate";
			this.gcSertificate.Name = "gcSertificate";
			this.gcSertificate.OptionsColumn.AllowEdit = false;
			// 
			// gcSortWeigth
			// 
			resources.ApplyResources(this.gcSortWeigth, "gcSortWeigth");
			this.gcSortWeigth.FieldName = "SortWeigth";
			this.gcSortWeigth.Name = "gcSortWeigth";
			// 
			// SertificateReportControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "SertificateReportControl";
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.flowLayoutPanel.ResumeLayout(false);
			this.flowLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barActions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.brarovoGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private Brarovo.UI.Common.PeriodControl pcPeriod;
		private Brarovo.Framework.UI.Common.ActiveButton activeButton;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGrid;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gvMain;
		private DevExpress.XtraGrid.Columns.GridColumn gcGoods;
		private DevExpress.XtraGrid.Columns.GridColumn gcSupplier;
		private DevExpress.XtraGrid.Columns.GridColumn gcSertificate;
		private DevExpress.XtraGrid.Columns.GridColumn gcSortWeigth;
		private DevExpress.XtraBars.PopupMenu popupMenuActions;
		private DevExpress.XtraBars.BarButtonItem barPrintSertificate;
		private DevExpress.XtraBars.BarManager barActions;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraPrinting.PrintingSystem printingSystem;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
		private DevExpress.XtraEditors.DropDownButton buttonAction;
		private DevExpress.XtraBars.BarButtonItem barPrintExcel;
	}
}
