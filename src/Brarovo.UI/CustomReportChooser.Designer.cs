namespace Brarovo.UI
{
    partial class CustomReportChooser
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridReports;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReports;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcChangeDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcChangeUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcComment;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleted;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar barMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonShow;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonCreate;
        private DevExpress.XtraBars.BarButtonItem barButtonCopy;
        private DevExpress.XtraBars.BarButtonItem barButtonRestore;
        private DevExpress.XtraBars.BarButtonItem barButtonDelete;
        private DevExpress.XtraBars.BarCheckItem barCheckShowDeleted;
        private DevExpress.XtraBars.BarButtonItem barButtonLoad;
        private DevExpress.XtraBars.BarButtonItem barButtonSave;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperationType;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn gcStores;
        private DevExpress.XtraGrid.Columns.GridColumn gcUsers;
        private DevExpress.XtraGrid.Columns.GridColumn gcSettingsComment;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">Истинно, если управляемые ресурсы должны быть освобождены</param>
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
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomReportChooser));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.brarovoGridReports = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gvReports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOperationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAccounts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStores = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUsers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcChangeUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSettingsComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gcDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonShow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCreate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLoad = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barMenu = new DevExpress.XtraBars.Bar();
            this.barCheckShowDeleted = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // brarovoGridReports
            // 
            this.brarovoGridReports.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.brarovoGridReports, "brarovoGridReports");
            // 
            // brarovoGridReports.EmbeddedNavigator
            // 
            this.brarovoGridReports.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("brarovoGridReports.EmbeddedNavigator.Margin")));
            this.brarovoGridReports.MainView = this.gvReports;
            this.brarovoGridReports.MenuItemsFactory = defaultMenuItemsFactory1;
            this.brarovoGridReports.Name = "brarovoGridReports";
            this.brarovoGridReports.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1,
            this.repositoryItemCheckEdit1});
            this.brarovoGridReports.RestoreLayout = true;
            this.brarovoGridReports.ShowAddMenuItem = false;
            this.brarovoGridReports.ShowClipboardMenu = false;
            this.brarovoGridReports.ShowContextMenu = false;
            this.brarovoGridReports.ShowDeleteMenuItem = false;
            this.brarovoGridReports.ShowEditMenuItem = false;
            this.brarovoGridReports.UseMultyColumnSortHelper = false;
            this.brarovoGridReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReports});
            this.brarovoGridReports.DoubleClick += new System.EventHandler(this.brarovoGridReports_DoubleClick);
            this.brarovoGridReports.KeyDown += new System.Windows.Forms.KeyEventHandler(this.brarovoGridReports_KeyDown);
            // 
            // gvReports
            // 
            this.gvReports.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gvReports.Appearance.FocusedCell.BackColor")));
            this.gvReports.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvReports.Appearance.FocusedCell.ForeColor")));
            this.gvReports.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvReports.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvReports.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvReports.Appearance.FocusedRow.BackColor")));
            this.gvReports.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvReports.Appearance.FocusedRow.ForeColor")));
            this.gvReports.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvReports.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvReports.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvReports.Appearance.HideSelectionRow.BackColor")));
            this.gvReports.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvReports.Appearance.HideSelectionRow.ForeColor")));
            this.gvReports.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvReports.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvReports.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gvReports.Appearance.HorzLine.BackColor")));
            this.gvReports.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvReports.Appearance.HorzLine.ForeColor")));
            this.gvReports.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvReports.Appearance.HorzLine.Options.UseForeColor = true;
            this.gvReports.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvReports.Appearance.OddRow.BackColor")));
            this.gvReports.Appearance.OddRow.Options.UseBackColor = true;
            this.gvReports.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvReports.Appearance.SelectedRow.BackColor")));
            this.gvReports.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvReports.Appearance.SelectedRow.ForeColor")));
            this.gvReports.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvReports.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcName,
            this.gcOperationType,
            this.gcAccounts,
            this.gcStores,
            this.gcUsers,
            this.gcChangeDate,
            this.gcChangeUser,
            this.gcSettingsComment,
            this.gcComment,
            this.gcDeleted});
            this.gvReports.GridControl = this.brarovoGridReports;
            this.gvReports.Name = "gvReports";
            this.gvReports.OptionsCustomization.AllowColumnMoving = false;
            this.gvReports.OptionsCustomization.AllowFilter = false;
            this.gvReports.OptionsMenu.EnableColumnMenu = false;
            this.gvReports.OptionsMenu.EnableFooterMenu = false;
            this.gvReports.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvReports.OptionsView.ColumnAutoWidth = false;
            this.gvReports.OptionsView.EnableAppearanceOddRow = true;
            this.gvReports.OptionsView.ShowAutoFilterRow = true;
            this.gvReports.OptionsView.ShowDetailButtons = false;
            this.gvReports.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvReports.OptionsView.ShowGroupPanel = false;
            this.gvReports.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvReports_RowStyle);
            this.gvReports.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvReports_ShowGridMenu);
            this.gvReports.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvReports_FocusedRowChanged);
            this.gvReports.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gvReports_CustomRowFilter);
            // 
            // gcName
            // 
            resources.ApplyResources(this.gcName, "gcName");
            this.gcName.FieldName = "Name";
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.AllowEdit = false;
            this.gcName.OptionsColumn.ReadOnly = true;
            this.gcName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // gcOperationType
            // 
            resources.ApplyResources(this.gcOperationType, "gcOperationType");
            this.gcOperationType.FieldName = "OperationTypeNames";
            this.gcOperationType.Name = "gcOperationType";
            this.gcOperationType.OptionsColumn.AllowEdit = false;
            this.gcOperationType.OptionsColumn.ReadOnly = true;
            // 
            // gcAccounts
            // 
            resources.ApplyResources(this.gcAccounts, "gcAccounts");
            this.gcAccounts.FieldName = "AccountNames";
            this.gcAccounts.Name = "gcAccounts";
            this.gcAccounts.OptionsColumn.AllowEdit = false;
            this.gcAccounts.OptionsColumn.ReadOnly = true;
            // 
            // gcStores
            // 
            resources.ApplyResources(this.gcStores, "gcStores");
            this.gcStores.FieldName = "StoreNames";
            this.gcStores.Name = "gcStores";
            this.gcStores.OptionsColumn.AllowEdit = false;
            this.gcStores.OptionsColumn.ReadOnly = true;
            // 
            // gcUsers
            // 
            resources.ApplyResources(this.gcUsers, "gcUsers");
            this.gcUsers.FieldName = "CounterAgentNames";
            this.gcUsers.Name = "gcUsers";
            this.gcUsers.OptionsColumn.AllowEdit = false;
            this.gcUsers.OptionsColumn.ReadOnly = true;
            // 
            // gcChangeDate
            // 
            this.gcChangeDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcChangeDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcChangeDate, "gcChangeDate");
            this.gcChangeDate.FieldName = "Modified";
            this.gcChangeDate.Name = "gcChangeDate";
            this.gcChangeDate.OptionsColumn.AllowEdit = false;
            this.gcChangeDate.OptionsColumn.AllowSize = false;
            this.gcChangeDate.OptionsColumn.FixedWidth = true;
            this.gcChangeDate.OptionsColumn.ReadOnly = true;
            this.gcChangeDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // gcChangeUser
            // 
            resources.ApplyResources(this.gcChangeUser, "gcChangeUser");
            this.gcChangeUser.FieldName = "LastUpdateUser";
            this.gcChangeUser.Name = "gcChangeUser";
            this.gcChangeUser.OptionsColumn.AllowEdit = false;
            this.gcChangeUser.OptionsColumn.ReadOnly = true;
            this.gcChangeUser.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // gcSettingsComment
            // 
            resources.ApplyResources(this.gcSettingsComment, "gcSettingsComment");
            this.gcSettingsComment.FieldName = "SettingsComment";
            this.gcSettingsComment.Name = "gcSettingsComment";
            this.gcSettingsComment.OptionsColumn.AllowEdit = false;
            this.gcSettingsComment.OptionsColumn.ReadOnly = true;
            this.gcSettingsComment.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // gcComment
            // 
            resources.ApplyResources(this.gcComment, "gcComment");
            this.gcComment.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gcComment.FieldName = "Comment";
            this.gcComment.Name = "gcComment";
            this.gcComment.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // repositoryItemMemoExEdit1
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit1, "repositoryItemMemoExEdit1");
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemMemoExEdit1.Buttons"))))});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ReadOnly = true;
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // gcDeleted
            // 
            resources.ApplyResources(this.gcDeleted, "gcDeleted");
            this.gcDeleted.FieldName = "Deleted";
            this.gcDeleted.Name = "gcDeleted";
            this.gcDeleted.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreate, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLoad, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRestore)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // barButtonShow
            // 
            resources.ApplyResources(this.barButtonShow, "barButtonShow");
            this.barButtonShow.Id = 0;
            this.barButtonShow.Name = "barButtonShow";
            this.barButtonShow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShow_ItemClick);
            // 
            // barButtonEdit
            // 
            resources.ApplyResources(this.barButtonEdit, "barButtonEdit");
            this.barButtonEdit.Id = 1;
            this.barButtonEdit.Name = "barButtonEdit";
            this.barButtonEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEdit_ItemClick);
            // 
            // barButtonCreate
            // 
            resources.ApplyResources(this.barButtonCreate, "barButtonCreate");
            this.barButtonCreate.Id = 2;
            this.barButtonCreate.Name = "barButtonCreate";
            this.barButtonCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCreate_ItemClick);
            // 
            // barButtonCopy
            // 
            resources.ApplyResources(this.barButtonCopy, "barButtonCopy");
            this.barButtonCopy.Id = 3;
            this.barButtonCopy.Name = "barButtonCopy";
            this.barButtonCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCopy_ItemClick);
            // 
            // barButtonLoad
            // 
            resources.ApplyResources(this.barButtonLoad, "barButtonLoad");
            this.barButtonLoad.Id = 7;
            this.barButtonLoad.Name = "barButtonLoad";
            this.barButtonLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLoad_ItemClick);
            // 
            // barButtonSave
            // 
            resources.ApplyResources(this.barButtonSave, "barButtonSave");
            this.barButtonSave.Id = 8;
            this.barButtonSave.Name = "barButtonSave";
            this.barButtonSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSave_ItemClick);
            // 
            // barButtonDelete
            // 
            resources.ApplyResources(this.barButtonDelete, "barButtonDelete");
            this.barButtonDelete.Id = 5;
            this.barButtonDelete.Name = "barButtonDelete";
            this.barButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDelete_ItemClick);
            // 
            // barButtonRestore
            // 
            resources.ApplyResources(this.barButtonRestore, "barButtonRestore");
            this.barButtonRestore.Enabled = false;
            this.barButtonRestore.Id = 4;
            this.barButtonRestore.Name = "barButtonRestore";
            this.barButtonRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRestore_ItemClick);
            // 
            // barManager
            // 
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMenu});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonShow,
            this.barButtonEdit,
            this.barButtonCreate,
            this.barButtonCopy,
            this.barButtonRestore,
            this.barButtonDelete,
            this.barCheckShowDeleted,
            this.barButtonLoad,
            this.barButtonSave});
            this.barManager.MainMenu = this.barMenu;
            this.barManager.MaxItemId = 9;
            // 
            // barMenu
            // 
            this.barMenu.BarName = "Main menu";
            this.barMenu.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barMenu.DockCol = 0;
            this.barMenu.DockRow = 0;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRestore, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckShowDeleted, true)});
            this.barMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMenu.OptionsBar.DrawDragBorder = false;
            this.barMenu.OptionsBar.MultiLine = true;
            this.barMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barMenu, "barMenu");
            // 
            // barCheckShowDeleted
            //
            resources.ApplyResources(this.barCheckShowDeleted, "barCheckShowDeleted");
            this.barCheckShowDeleted.Id = 6;
            this.barCheckShowDeleted.Name = "barCheckShowDeleted";
            this.barCheckShowDeleted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckShowDeleted_ItemClick);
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
            // CustomReportChooser
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.brarovoGridReports);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CustomReportChooser";
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
