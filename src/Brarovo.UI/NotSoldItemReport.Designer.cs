namespace Brarovo.UI
{
    partial class NotSoldItemReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotSoldItemReport));
            this.layoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.pivotGridReport = new Brarovo.UI.Common.Controls.BrarovoPivotGrid.BrarovoPivotGrid();
            this.gridFieldCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.gridFieldItem = new DevExpress.XtraPivotGrid.PivotGridField();
            this.gridFieldGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.gridFieldAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.gridFieldWaiter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.gridFieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.gridFieldType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.gridFieldHierarchy = new DevExpress.XtraPivotGrid.PivotGridField();
            this.labelNomenclatureTypeTitle = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxNomenclatureType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxNomenclatureType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutMain
            // 
            resources.ApplyResources(this.layoutMain, "layoutMain");
            this.layoutMain.Controls.Add(this.periodControl, 0, 0);
            this.layoutMain.Controls.Add(this.buttonRefresh, 2, 1);
            this.layoutMain.Controls.Add(this.excelExportControl, 2, 0);
            this.layoutMain.Controls.Add(this.labelNomenclatureTypeTitle, 0, 1);
            this.layoutMain.Controls.Add(this.checkedComboBoxNomenclatureType, 1, 1);
            this.layoutMain.Name = "layoutMain";
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.layoutMain.SetColumnSpan(this.periodControl, 2);
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateFromMaxValue = new System.DateTime(9999, 12, 31, 23, 59, 0, 0);
            this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 0, 0);
            this.periodControl.DateToEnabled = true;
            this.periodControl.DateToMaxValue = new System.DateTime(9999, 12, 31, 23, 59, 0, 0);
            this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.Name = "periodControl";
            this.periodControl.PeriodLabelVisible = true;
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = null;
            this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.Default;
            this.buttonRefresh.Click += new System.EventHandler(this.InitializeLoad);
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.pivotGridReport;
            this.excelExportControl.Name = "excelExportControl";
            this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
            // 
            // pivotGridReport
            // 
            resources.ApplyResources(this.pivotGridReport, "pivotGridReport");
            this.pivotGridReport.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.gridFieldCategory,
            this.gridFieldItem,
            this.gridFieldGroup,
            this.gridFieldAmount,
            this.gridFieldWaiter,
            this.gridFieldDepartment,
            this.gridFieldType,
            this.gridFieldHierarchy});
            this.pivotGridReport.MaxRowAreaColumnWidthInTreeMode = 30;
            this.pivotGridReport.MergeEmptyCellsInRowHeaderArea = false;
            this.pivotGridReport.Name = "pivotGridReport";
            this.pivotGridReport.OptionsBehavior.BestFitMode = DevExpress.XtraPivotGrid.PivotGridBestFitMode.FieldHeader;
            this.pivotGridReport.OptionsBehavior.HorizontalScrolling = DevExpress.XtraPivotGrid.PivotGridScrolling.Control;
            this.pivotGridReport.OptionsCustomization.AllowCustomizationForm = false;
            this.pivotGridReport.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.pivotGridReport.OptionsView.ShowCustomTotalsForSingleValues = true;
            this.pivotGridReport.OptionsView.ShowTotalsForSingleValues = true;
            this.pivotGridReport.TreeMode = false;
            this.pivotGridReport.CustomFilterPopupItems += new DevExpress.XtraPivotGrid.PivotCustomFilterPopupItemsEventHandler(this.pivotGridReport_CustomFilterPopupItems);
            this.pivotGridReport.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGridReport_FieldAreaChanged);
            this.pivotGridReport.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pivotGridReport_FieldValueDisplayText);
            this.pivotGridReport.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pivotGridReport_MouseUp);
            // 
            // gridFieldCategory
            // 
            this.gridFieldCategory.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.gridFieldCategory.AreaIndex = 2;
            resources.ApplyResources(this.gridFieldCategory, "gridFieldCategory");
            this.gridFieldCategory.Name = "gridFieldCategory";
            this.gridFieldCategory.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridFieldItem
            // 
            this.gridFieldItem.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.gridFieldItem.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.gridFieldItem.AreaIndex = 0;
            resources.ApplyResources(this.gridFieldItem, "gridFieldItem");
            this.gridFieldItem.Name = "gridFieldItem";
            this.gridFieldItem.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridFieldGroup
            // 
            this.gridFieldGroup.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.gridFieldGroup.AreaIndex = 0;
            resources.ApplyResources(this.gridFieldGroup, "gridFieldGroup");
            this.gridFieldGroup.Name = "gridFieldGroup";
            this.gridFieldGroup.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridFieldAmount
            // 
            this.gridFieldAmount.Appearance.CellGrandTotal.BackColor = ((System.Drawing.Color)(resources.GetObject("gridFieldAmount.Appearance.CellGrandTotal.BackColor")));
            this.gridFieldAmount.Appearance.CellGrandTotal.Font = ((System.Drawing.Font)(resources.GetObject("gridFieldAmount.Appearance.CellGrandTotal.Font")));
            this.gridFieldAmount.Appearance.CellGrandTotal.Options.UseBackColor = true;
            this.gridFieldAmount.Appearance.CellGrandTotal.Options.UseFont = true;
            this.gridFieldAmount.Appearance.CellTotal.BackColor = ((System.Drawing.Color)(resources.GetObject("gridFieldAmount.Appearance.CellTotal.BackColor")));
            this.gridFieldAmount.Appearance.CellTotal.Font = ((System.Drawing.Font)(resources.GetObject("gridFieldAmount.Appearance.CellTotal.Font")));
            this.gridFieldAmount.Appearance.CellTotal.Options.UseBackColor = true;
            this.gridFieldAmount.Appearance.CellTotal.Options.UseFont = true;
            this.gridFieldAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.gridFieldAmount.AreaIndex = 0;
            resources.ApplyResources(this.gridFieldAmount, "gridFieldAmount");
            this.gridFieldAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridFieldAmount.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridFieldAmount.Name = "gridFieldAmount";
            this.gridFieldAmount.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.gridFieldAmount.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridFieldAmount.Options.AllowSortBySummary = DevExpress.Utils.DefaultBoolean.True;
            this.gridFieldAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // gridFieldWaiter
            // 
            this.gridFieldWaiter.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.gridFieldWaiter.AreaIndex = 3;
            resources.ApplyResources(this.gridFieldWaiter, "gridFieldWaiter");
            this.gridFieldWaiter.Name = "gridFieldWaiter";
            this.gridFieldWaiter.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridFieldDepartment
            // 
            this.gridFieldDepartment.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.gridFieldDepartment.AreaIndex = 3;
            resources.ApplyResources(this.gridFieldDepartment, "gridFieldDepartment");
            this.gridFieldDepartment.Name = "gridFieldDepartment";
            this.gridFieldDepartment.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridFieldDepartment.Visible = false;
            // 
            // gridFieldType
            // 
            this.gridFieldType.AreaIndex = 3;
            resources.ApplyResources(this.gridFieldType, "gridFieldType");
            this.gridFieldType.Name = "gridFieldType";
            this.gridFieldType.Visible = false;
            // 
            // gridFieldHierarchy
            // 
            this.gridFieldHierarchy.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.gridFieldHierarchy.AreaIndex = 1;
            resources.ApplyResources(this.gridFieldHierarchy, "gridFieldHierarchy");
            this.gridFieldHierarchy.Name = "gridFieldHierarchy";
            // 
            // labelNomenclatureTypeTitle
            // 
            resources.ApplyResources(this.labelNomenclatureTypeTitle, "labelNomenclatureTypeTitle");
            this.labelNomenclatureTypeTitle.Name = "labelNomenclatureTypeTitle";
            // 
            // checkedComboBoxNomenclatureType
            // 
            resources.ApplyResources(this.checkedComboBoxNomenclatureType, "checkedComboBoxNomenclatureType");
            this.checkedComboBoxNomenclatureType.Name = "checkedComboBoxNomenclatureType";
            this.checkedComboBoxNomenclatureType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboBoxNomenclatureType.Properties.Buttons"))))});
            // 
            // NotSoldItemReport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotGridReport);
            this.Controls.Add(this.layoutMain);
            this.Name = "NotSoldItemReport";
            this.Load += new System.EventHandler(this.InitializeLoad);
            this.layoutMain.ResumeLayout(false);
            this.layoutMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxNomenclatureType.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel layoutMain;
        private Brarovo.UI.Common.PeriodControl periodControl;
        private DevExpress.XtraEditors.LabelControl labelNomenclatureTypeTitle;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxNomenclatureType;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private Brarovo.UI.Common.Controls.BrarovoPivotGrid.BrarovoPivotGrid pivotGridReport;
        private DevExpress.XtraPivotGrid.PivotGridField gridFieldCategory;
        private DevExpress.XtraPivotGrid.PivotGridField gridFieldItem;
        private DevExpress.XtraPivotGrid.PivotGridField gridFieldGroup;
        private DevExpress.XtraPivotGrid.PivotGridField gridFieldAmount;
        private DevExpress.XtraPivotGrid.PivotGridField gridFieldWaiter;
        private DevExpress.XtraPivotGrid.PivotGridField gridFieldDepartment;
        private DevExpress.XtraPivotGrid.PivotGridField gridFieldType;
        private DevExpress.XtraPivotGrid.PivotGridField gridFieldHierarchy;
    }
}
