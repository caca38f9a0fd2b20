namespace Brarovo.UI
{
    partial class SuppliersPriceListReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuppliersPriceListReport));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.dateEditDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView();
            this.gridBandSupplierProductSection = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnSuuplierProductCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnSupplierProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnSupplierProductType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnRemovedSupplierProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandPriceListSection = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnSupplier = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnMeasureUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnCost = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnRemovedFromPrice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandInternalProductSection = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnInternalProductCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnInternalProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnRemovedInternalProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItemDeleteSupplierProduct = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteFromPriceList = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItemShowDeleted = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemUnDeleteSupplierProduct = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUnDeleteFromPriceList = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemOpenPricelist = new DevExpress.XtraBars.BarButtonItem();
            this.dropDownButtonActions = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.simpleButtonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            this.excelExportControl.AfterExport += new System.Action(this.excelExportControl_AfterExport);
            this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
            // 
            // dateEditDate
            // 
            resources.ApplyResources(this.dateEditDate, "dateEditDate");
            this.dateEditDate.Name = "dateEditDate";
            this.dateEditDate.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditDate.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            this.dateEditDate.Properties.AllowNull = true;
            this.dateEditDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditDate.Properties.Appearance.BackColor")));
            this.dateEditDate.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditDate.Properties.Buttons"))))});
            this.dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDate.Properties.CurrentPeriodOnly = true;
            this.dateEditDate.Properties.DisplayFormat.FormatString = "d";
            this.dateEditDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDate.Properties.EditFormat.FormatString = "d";
            this.dateEditDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDate.Properties.Mask.EditMask = resources.GetString("dateEditDate.Properties.Mask.EditMask");
            this.dateEditDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditDate.Properties.Mask.MaskType")));
            this.dateEditDate.Properties.ShowClearButton = false;
            this.dateEditDate.EditValueChanged += new System.EventHandler(this.dateEditDate_EditValueChanged);
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.excelExportControl, 5, 0);
            this.tableLayoutPanel.Controls.Add(this.gridControl, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelDate, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.dateEditDate, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.dropDownButtonActions, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.simpleButtonRefresh, 3, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.SetColumnSpan(this.gridControl, 6);
            // 
            // gridControl
            // 
            this.gridControl.ColumnsRemovingAvailable = true;
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridControl.MenuManager = this.barManager;
            this.gridControl.Name = "gridControl";
            this.gridControl.RestoreLayout = true;
            this.gridControl.ShowAddMenuItem = false;
            this.gridControl.ShowClipboardMenu = false;
            this.gridControl.ShowContextMenu = false;
            this.gridControl.ShowDeleteMenuItem = false;
            this.gridControl.ShowEditMenuItem = false;
            this.gridControl.UseMultyColumnSortHelper = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.BackColor")));
            this.gridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.BackColor")));
            this.gridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.BackColor")));
            this.gridView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.ForeColor")));
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.BackColor")));
            this.gridView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.ForeColor")));
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.OddRow.BackColor")));
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.BackColor")));
            this.gridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.ForeColor")));
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandSupplierProductSection,
            this.gridBandPriceListSection,
            this.gridBandInternalProductSection});
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.columnSuuplierProductCode,
            this.columnSupplierProduct,
            this.columnSupplierProductType,
            this.columnRemovedSupplierProduct,
            this.columnSupplier,
            this.columnMeasureUnit,
            this.columnCost,
            this.columnRemovedFromPrice,
            this.columnInternalProductCode,
            this.columnInternalProduct,
            this.columnRemovedInternalProduct});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView.OptionsFilter.AllowFilterEditor = false;
            this.gridView.OptionsFilter.AllowMRUFilterList = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.FindDelay = 100;
            this.gridView.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsFind.ShowFindButton = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsPrint.UsePrintStyles = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnSupplierProduct, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // gridBandSupplierProductSection
            // 
            this.gridBandSupplierProductSection.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBandSupplierProductSection.AppearanceHeader.Font")));
            this.gridBandSupplierProductSection.AppearanceHeader.Options.UseFont = true;
            this.gridBandSupplierProductSection.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandSupplierProductSection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandSupplierProductSection, "gridBandSupplierProductSection");
            this.gridBandSupplierProductSection.Columns.Add(this.columnSuuplierProductCode);
            this.gridBandSupplierProductSection.Columns.Add(this.columnSupplierProduct);
            this.gridBandSupplierProductSection.Columns.Add(this.columnSupplierProductType);
            this.gridBandSupplierProductSection.Columns.Add(this.columnRemovedSupplierProduct);
            this.gridBandSupplierProductSection.VisibleIndex = 0;
            // 
            // columnSuuplierProductCode
            // 
            this.columnSuuplierProductCode.BoundedDataId = null;
            resources.ApplyResources(this.columnSuuplierProductCode, "columnSuuplierProductCode");
            this.columnSuuplierProductCode.FieldName = "SupplierProductCode";
            this.columnSuuplierProductCode.Name = "columnSuuplierProductCode";
            this.columnSuuplierProductCode.OptionsColumn.AllowEdit = false;
            this.columnSuuplierProductCode.SelectAllOnEnter = true;
            // 
            // columnSupplierProduct
            // 
            this.columnSupplierProduct.BoundedDataId = null;
            resources.ApplyResources(this.columnSupplierProduct, "columnSupplierProduct");
            this.columnSupplierProduct.FieldName = "SupplierProduct";
            this.columnSupplierProduct.Name = "columnSupplierProduct";
            this.columnSupplierProduct.OptionsColumn.AllowEdit = false;
            this.columnSupplierProduct.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.columnSupplierProduct.SelectAllOnEnter = true;
            // 
            // columnSupplierProductType
            // 
            this.columnSupplierProductType.BoundedDataId = null;
            resources.ApplyResources(this.columnSupplierProductType, "columnSupplierProductType");
            this.columnSupplierProductType.FieldName = "SupplierProductType";
            this.columnSupplierProductType.Name = "columnSupplierProductType";
            this.columnSupplierProductType.OptionsColumn.AllowEdit = false;
            this.columnSupplierProductType.SelectAllOnEnter = true;
            // 
            // columnRemovedSupplierProduct
            // 
            this.columnRemovedSupplierProduct.BoundedDataId = null;
            resources.ApplyResources(this.columnRemovedSupplierProduct, "columnRemovedSupplierProduct");
            this.columnRemovedSupplierProduct.FieldName = "IsRemovedSupplierProduct";
            this.columnRemovedSupplierProduct.Name = "columnRemovedSupplierProduct";
            this.columnRemovedSupplierProduct.OptionsColumn.AllowEdit = false;
            this.columnRemovedSupplierProduct.SelectAllOnEnter = true;
            // 
            // gridBandPriceListSection
            // 
            this.gridBandPriceListSection.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBandPriceListSection.AppearanceHeader.Font")));
            this.gridBandPriceListSection.AppearanceHeader.Options.UseFont = true;
            this.gridBandPriceListSection.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandPriceListSection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandPriceListSection, "gridBandPriceListSection");
            this.gridBandPriceListSection.Columns.Add(this.columnSupplier);
            this.gridBandPriceListSection.Columns.Add(this.columnMeasureUnit);
            this.gridBandPriceListSection.Columns.Add(this.columnCost);
            this.gridBandPriceListSection.Columns.Add(this.columnRemovedFromPrice);
            this.gridBandPriceListSection.VisibleIndex = 1;
            // 
            // columnSupplier
            // 
            this.columnSupplier.BoundedDataId = null;
            resources.ApplyResources(this.columnSupplier, "columnSupplier");
            this.columnSupplier.FieldName = "Supplier";
            this.columnSupplier.Name = "columnSupplier";
            this.columnSupplier.OptionsColumn.AllowEdit = false;
            this.columnSupplier.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.columnSupplier.SelectAllOnEnter = true;
            // 
            // columnMeasureUnit
            // 
            this.columnMeasureUnit.BoundedDataId = null;
            resources.ApplyResources(this.columnMeasureUnit, "columnMeasureUnit");
            this.columnMeasureUnit.FieldName = "Container";
            this.columnMeasureUnit.Name = "columnMeasureUnit";
            this.columnMeasureUnit.OptionsColumn.AllowEdit = false;
            this.columnMeasureUnit.SelectAllOnEnter = true;
            // 
            // columnCost
            // 
            this.columnCost.BoundedDataId = null;
            resources.ApplyResources(this.columnCost, "columnCost");
            this.columnCost.DisplayFormat.FormatString = "n2";
            this.columnCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnCost.FieldName = "Cost";
            this.columnCost.Name = "columnCost";
            this.columnCost.OptionsColumn.AllowEdit = false;
            this.columnCost.SelectAllOnEnter = true;
            // 
            // columnRemovedFromPrice
            // 
            this.columnRemovedFromPrice.BoundedDataId = null;
            resources.ApplyResources(this.columnRemovedFromPrice, "columnRemovedFromPrice");
            this.columnRemovedFromPrice.FieldName = "IsRemovedFromPrice";
            this.columnRemovedFromPrice.Name = "columnRemovedFromPrice";
            this.columnRemovedFromPrice.OptionsColumn.AllowEdit = false;
            this.columnRemovedFromPrice.SelectAllOnEnter = true;
            // 
            // gridBandInternalProductSection
            // 
            this.gridBandInternalProductSection.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBandInternalProductSection.AppearanceHeader.Font")));
            this.gridBandInternalProductSection.AppearanceHeader.Options.UseFont = true;
            this.gridBandInternalProductSection.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandInternalProductSection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandInternalProductSection, "gridBandInternalProductSection");
            this.gridBandInternalProductSection.Columns.Add(this.columnInternalProductCode);
            this.gridBandInternalProductSection.Columns.Add(this.columnInternalProduct);
            this.gridBandInternalProductSection.Columns.Add(this.columnRemovedInternalProduct);
            this.gridBandInternalProductSection.VisibleIndex = 2;
            // 
            // columnInternalProductCode
            // 
            this.columnInternalProductCode.BoundedDataId = null;
            resources.ApplyResources(this.columnInternalProductCode, "columnInternalProductCode");
            this.columnInternalProductCode.FieldName = "InternalProductCode";
            this.columnInternalProductCode.Name = "columnInternalProductCode";
            this.columnInternalProductCode.OptionsColumn.AllowEdit = false;
            this.columnInternalProductCode.SelectAllOnEnter = true;
            // 
            // columnInternalProduct
            // 
            this.columnInternalProduct.BoundedDataId = null;
            resources.ApplyResources(this.columnInternalProduct, "columnInternalProduct");
            this.columnInternalProduct.FieldName = "InternalProduct";
            this.columnInternalProduct.Name = "columnInternalProduct";
            this.columnInternalProduct.OptionsColumn.AllowEdit = false;
            this.columnInternalProduct.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.columnInternalProduct.SelectAllOnEnter = true;
            // 
            // columnRemovedInternalProduct
            // 
            this.columnRemovedInternalProduct.BoundedDataId = null;
            resources.ApplyResources(this.columnRemovedInternalProduct, "columnRemovedInternalProduct");
            this.columnRemovedInternalProduct.FieldName = "IsRemovedInternalProduct";
            this.columnRemovedInternalProduct.Name = "columnRemovedInternalProduct";
            this.columnRemovedInternalProduct.OptionsColumn.AllowEdit = false;
            this.columnRemovedInternalProduct.SelectAllOnEnter = true;
            // 
            // barManager
            // 
            this.barManager.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("barManager.Categories"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("barManager.Categories1"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("barManager.Categories2")))});
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemDeleteSupplierProduct,
            this.barButtonItemDeleteFromPriceList,
            this.barSubItem1,
            this.barCheckItemShowDeleted,
            this.barButtonItemUnDeleteSupplierProduct,
            this.barButtonItemUnDeleteFromPriceList,
            this.barSubItem2,
            this.barButtonItemOpenPricelist});
            this.barManager.MaxItemId = 15;
            // 
            // barButtonItemDeleteSupplierProduct
            // 
            resources.ApplyResources(this.barButtonItemDeleteSupplierProduct, "barButtonItemDeleteSupplierProduct");
            this.barButtonItemDeleteSupplierProduct.CategoryGuid = new System.Guid("1bc32415-2332-40ad-9f47-5d3c77f71bec");
            this.barButtonItemDeleteSupplierProduct.Id = 0;
            this.barButtonItemDeleteSupplierProduct.Name = "barButtonItemDeleteSupplierProduct";
            this.barButtonItemDeleteSupplierProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteSupplierProduct_ItemClick);
            // 
            // barButtonItemDeleteFromPriceList
            // 
            resources.ApplyResources(this.barButtonItemDeleteFromPriceList, "barButtonItemDeleteFromPriceList");
            this.barButtonItemDeleteFromPriceList.CategoryGuid = new System.Guid("1bc32415-2332-40ad-9f47-5d3c77f71bec");
            this.barButtonItemDeleteFromPriceList.Id = 1;
            this.barButtonItemDeleteFromPriceList.Name = "barButtonItemDeleteFromPriceList";
            this.barButtonItemDeleteFromPriceList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteFromPriceList_ItemClick);
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 3;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barCheckItemShowDeleted
            // 
            resources.ApplyResources(this.barCheckItemShowDeleted, "barCheckItemShowDeleted");
            this.barCheckItemShowDeleted.CategoryGuid = new System.Guid("0a99d8cd-e58c-4072-8903-6b8c8f157c5c");
            this.barCheckItemShowDeleted.Id = 4;
            this.barCheckItemShowDeleted.Name = "barCheckItemShowDeleted";
            this.barCheckItemShowDeleted.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemShowDeleted_CheckedChanged);
            // 
            // barButtonItemUnDeleteSupplierProduct
            // 
            resources.ApplyResources(this.barButtonItemUnDeleteSupplierProduct, "barButtonItemUnDeleteSupplierProduct");
            this.barButtonItemUnDeleteSupplierProduct.Id = 8;
            this.barButtonItemUnDeleteSupplierProduct.Name = "barButtonItemUnDeleteSupplierProduct";
            this.barButtonItemUnDeleteSupplierProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnDeleteSupplierProduct_ItemClick);
            // 
            // barButtonItemUnDeleteFromPriceList
            // 
            resources.ApplyResources(this.barButtonItemUnDeleteFromPriceList, "barButtonItemUnDeleteFromPriceList");
            this.barButtonItemUnDeleteFromPriceList.Id = 9;
            this.barButtonItemUnDeleteFromPriceList.Name = "barButtonItemUnDeleteFromPriceList";
            this.barButtonItemUnDeleteFromPriceList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnDeleteFromPriceList_ItemClick);
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 12;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItemOpenPricelist
            // 
            resources.ApplyResources(this.barButtonItemOpenPricelist, "barButtonItemOpenPricelist");
            this.barButtonItemOpenPricelist.Id = 13;
            this.barButtonItemOpenPricelist.Name = "barButtonItemOpenPricelist";
            this.barButtonItemOpenPricelist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenPricelist_ItemClick);
            // 
            // dropDownButtonActions
            // 
            this.dropDownButtonActions.DropDownControl = this.popupMenu;
            resources.ApplyResources(this.dropDownButtonActions, "dropDownButtonActions");
            this.dropDownButtonActions.Name = "dropDownButtonActions";
            this.dropDownButtonActions.Click += new System.EventHandler(this.dropDownButtonActions_Click);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpenPricelist),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteSupplierProduct, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnDeleteSupplierProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteFromPriceList, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnDeleteFromPriceList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowDeleted, true)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.Popup += new System.EventHandler(this.popupMenu_Popup);
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            this.simpleButtonRefresh.SubscribedControls = null;
            this.simpleButtonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.Default;
            this.simpleButtonRefresh.Click += new System.EventHandler(this.simpleButtonRefresh_Click);
            // 
            // SuppliersPriceListReport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.MinimumSize = new System.Drawing.Size(855, 550);
            this.Name = "SuppliersPriceListReport";
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Common.ExcelExportControl excelExportControl;
        private Common.BrarovoDateEdit dateEditDate;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Common.Controls.BrarovoGrid.BrarovoGrid gridControl;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridView gridView;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSupplierProduct;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSupplierProductType;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnRemovedSupplierProduct;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSupplier;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnMeasureUnit;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnCost;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnRemovedFromPrice;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnInternalProductCode;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnInternalProduct;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonActions;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteSupplierProduct;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteFromPriceList;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowDeleted;
        private Framework.UI.Common.ActiveButton simpleButtonRefresh;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnDeleteSupplierProduct;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnDeleteFromPriceList;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenPricelist;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSupplierProductSection;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPriceListSection;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandInternalProductSection;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnRemovedInternalProduct;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnSuuplierProductCode;
    }
}
