/*
 * Shows the stores of the current department in a grid, each with its account balance, and lets
 * users with the configuration-editing permission add, open, delete and restore stores.
 * LoadDataToGrid rebuilds recordsList, which is the grid's data source, from EntityManager and
 * pairs each store with a balance from amountsMap. UpdateBalances refills amountsMap from the
 * accounting service only on a full refresh. Store and user events either reload at once or set
 * isUpdateNeeded, which OnChangeFinished consumes. Deletion is refused while CanStoreBeRemoved
 * finds a cooking place that still uses the store as its default.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using log4net;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Properties;
using Store = Brarovo.Data.Store;

namespace Brarovo.UI
{
	public class StoreControl : XtraUserControl
	{
		/// <summary>
		/// The grid is bound to this same instance, so it is cleared and refilled in place rather
		/// than replaced.
		/// </summary>
		readonly List<Record> recordsList = new List<Record>();
		readonly List<Record> filteredList = new List<Record>();
		/// <summary>
		/// Cached balances keyed by account, reused by every reload that does not ask the service
		/// again.
		/// </summary>
		Dictionary<Account, decimal> amountsMap = new Dictionary<Account, decimal>();
		/// <summary>
		/// Set by edit events and cleared by OnChangeFinished, so several edits in one update cause
		/// a single reload.
		/// </summary>
		bool isUpdateNeeded;
		bool showDeleted;
		readonly ToolStripMenuItem itemDeleteOrUndeleteStore = new ToolStripMenuItem("");

		private System.ComponentModel.IContainer components;
		private Font strikeoutFont;
		private DevExpress.XtraEditors.PanelControl topPanel;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridStores;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView viewMain;
		private DevExpress.XtraEditors.SimpleButton btnAddStore;
		private DevExpress.XtraGrid.Columns.GridColumn columnBalance;
		private Brarovo.Framework.UI.Common.SearchTextEdit searchTextEdit;
		private DevExpress.XtraEditors.SimpleButton btnClear;
		private DevExpress.XtraGrid.Columns.GridColumn columnResponsible;
		private DevExpress.XtraEditors.CheckEdit chEShowDeleted;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraGrid.Columns.GridColumn ColumnName;
		private Brarovo.Framework.UI.Common.ActiveButton btnRefresh;

		private static readonly ILog LOG = LogFactory.Instance.GetLogger(typeof (StoreControl));

		public StoreControl()
		{
			InitializeComponent();

			// In design mode the control stops here, with no data loaded and no entity
			// subscriptions.
			if (DesignMode)
			{
				return;
			}

			gridStores.DataSource = recordsList;

			// Passing true also fetches balances, so the first display has them.
			LoadDataToGrid(true);
			gridStores.SetDefaultCurrencyCaption("Balance");

			EntityEventHelper.SubscribeEntityListener<Store>(this, (store, eventType) =>
			{
				LOG.Debug("User updated: " + store + " event type: " + eventType);
				OnChangingStore(store, eventType);
			});

			EntityEventHelper.SubscribeEntityListener<User>(this, (user, eventType) =>
			{
				LOG.Debug("Role updated: " + user + " event type: " + eventType);
				OnChangingUser(user, eventType);
			});

			EntityEventHelper.SubscribeUpdateListener(this, () =>
			{ 
				LOG.Debug("Update finished");
				OnChangeFinished();
			});

			searchTextEdit.Add(ColumnName);

			gridStores.UpdateSettings();

			itemDeleteOrUndeleteStore.Click += itemDeleteOrUndeleteStore_Click;
			gridStores.ContextMenuItems.Add(itemDeleteOrUndeleteStore);
			gridStores.OnShowContextMenu += gridStores_OnShowContextMenu;

			// Only users allowed to edit configuration get the Add button, and the next check
			// turns it off again when CompanySetup.IsBraratroLite is set.
			btnAddStore.Enabled = Data.Permission.CAN_EDIT_CONFIGURATION.IsAllowedForCurrentUser;

			if (CompanySetup.IsBraratroLite)
			{
				btnAddStore.Enabled = false;
			}
		}

		void gridStores_OnShowContextMenu(object sender, EventArgs e, ToolStripItemCollection toolStrip)
		{
			var record = viewMain.GetFocusedRow() as Record;
			if (record != null)
			{
				// The one menu item is relabelled per row: Restore for a deleted store, Delete
				// otherwise.
				itemDeleteOrUndeleteStore.Text = record.Deleted ? Properties.Resources.StoreControlContextMenuRestore : Properties.Resources.StoreControlContextMenuDelete;
			}
			if (!Brarovo.Data.Permission.CAN_EDIT_CONFIGURATION.IsAllowedForCurrentUser)
			{
				itemDeleteOrUndeleteStore.Enabled = false;
			}
		}

		void itemDeleteOrUndeleteStore_Click(object sender, EventArgs e)
		{
			var record = viewMain.GetFocusedRow() as Record;
			if (record != null)
			{
				if (record.Deleted)
				{
					UnDeleteStore(record.Store);
				}
				else
				{
					DeleteStore(record.Store);
				}
			}
		}

		void OnChangeFinished()
		{
			if (isUpdateNeeded)
			{
				LoadDataToGrid(false);
				isUpdateNeeded = false;
			}
		}

		/// <summary>
		/// Inserted or deleted users are ignored; any other user event marks the grid for a reload
		/// after the update finishes.
		/// </summary>
		void OnChangingUser(User user, EntityEventType eventType)
		{
			switch (eventType)
			{
				case EntityEventType.INSERT:
				case EntityEventType.DELETE:
					break;
				default:
					isUpdateNeeded = true;
					break;
			}
		}

		void OnChangingStore(Store store, EntityEventType eventType)
		{
			// Inserts and deletes reload at once with the cached balances, while other store
			// events wait for OnChangeFinished.
			if (eventType == EntityEventType.INSERT)
			{
				LoadDataToGrid(false);
			}
			else if (eventType == EntityEventType.DELETE)
			{
				LoadDataToGrid(false);
			}
			else
			{
				isUpdateNeeded = true;
			}
		}

        void btnAddStore_Click(object sender, EventArgs e)
		{
            using (UpdateOrCreateStore form = new UpdateOrCreateStore(null))
			{
				form.ShowDialog(this);
			}
		}

		void btnRefresh_Click(object sender, EventArgs e)
		{
			LoadDataToGrid(true);
		}

		void gridStores_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			var info = viewMain.CalcHitInfo(e.X, e.Y);
			// Negative handles, such as the auto-filter row, are not data rows.
			// GetDataSourceRowIndex turns the view handle, which follows sorting and filtering,
			// into an index in recordsList.
			if (info.RowHandle > -1)
			{
                using (var form = new UpdateOrCreateStore(recordsList[viewMain.GetDataSourceRowIndex(info.RowHandle)].Store))
				{
					form.ShowDialog(this);
				}
			}
		}

		void btnClear_Click(object sender, EventArgs e)
		{
			searchTextEdit.Text = string.Empty;
		}

		void chEShowDeleted_CheckedChanged(object sender, EventArgs e)
		{
			showDeleted = chEShowDeleted.Checked;

			LoadDataToGrid(false);
		}

		void viewMain_RowStyle(object sender, RowStyleEventArgs e)
		{
			var rec = viewMain.GetRow(e.RowHandle) as Record;
			if (rec != null && rec.Deleted)
			{
				// The strikeout font is built once from the first deleted row's font and reused
				// for later rows.
				e.Appearance.Font = strikeoutFont ?? (strikeoutFont = new Font(e.Appearance.Font, FontStyle.Strikeout));
			}
		}

		private void UpdateBalances()
		{
			var helper = new AsyncCallHelper<Dictionary<Account, decimal>>();

			// считаем балансы по отделениям
			if (helper.Call(ServiceClientFactory.AccountingService.GetAccountsBalanceForDepartments(DateTime.Now, MultiDepartments.Instance.WorkingDepartmentsNullableList)))
			{
				amountsMap = helper.Value;
			}
		}

		/// <summary>
		/// With updateData false, only the store list is re-read and balances come from the cache.
		/// </summary>
		private void LoadDataToGrid(Boolean updateData)
		{
			if (updateData)
			{
				UpdateBalances();
			}

			recordsList.Clear();

			// Only stores of the current company department are listed; deleted ones are added
			// only when showDeleted is on.
			foreach (var store in EntityManager.INSTANCE.GetAll<Store>(store => Equals(store.DepartmentEntity, CompanySetup.INSTANCE.Department)))
			{
				if (showDeleted || !store.Deleted)
				{
					decimal balance = 0;
					// A balance belongs to a store when the account Id equals the store Id. For
					// example, store Id 7 with an account entry Id 7 = 150.00 gets 150.00. With no
					// match it stays 0, and if several entries match, the last one wins.
					foreach (var pair in amountsMap)
					{
						if (pair.Key.Id == store.Id)
						{
							balance = pair.Value;
						}
					}

					recordsList.Add(new Record(store, balance));
				}
			}

			// The view must be told to re-read the list, since it was changed in place.
			viewMain.RefreshData();
		}

		/// <summary>
		/// Static so other code can call it; it does not touch the grid itself.
		/// </summary>
		internal static void DeleteStore(Store store)
		{
			if (!Brarovo.Data.Permission.CAN_EDIT_CONFIGURATION.IsAllowedForCurrentUser)
			{
				return;
			}

			if (CanStoreBeRemoved(store))
			{
				// The service is called only after the user answers Yes to the warning.
				var result = GuiUtil.ShowWarningMessage(null, Properties.Resources.StoreControlDeleteStoreWarning, false);

				if (result == DialogResult.Yes)
				{
					var helper = new AsyncCallHelper<Object>();
					helper.Call(ServiceClientFactory.StoreService.DeleteStore(store));
				}
			}
			else
			{
				GuiUtil.ShowErrorMessage(null, Properties.Resources.StoreControlDeleteStoreErrorMessage);
			}
		}

		/// <summary>
		/// Returns false as soon as a cooking place of a non-deleted section or group names this
		/// store as default. Both normal and override maps are checked, null cooking places are
		/// skipped, and stores are compared by Id.
		/// </summary>
		public static Boolean CanStoreBeRemoved(Store store)
		{
			// проверяем цеха на привязку к складу
			var sections = EntityManager.INSTANCE.GetAllNotDeleted<RestaurantSection>();

			// обычные цеха
			var cookingPlaces = sections.SelectMany(section => section.CookingPlaceMap.Values.SelectMany(s => s.GetAllCookingPlaces()));
			if (cookingPlaces.Any(cookingPlace => cookingPlace?.DefaultStore != null && cookingPlace.DefaultStore.Id == store.Id))
				return false;

			// переопределенные цеха
			var cookingPlaceOverride = sections.SelectMany(section => section.CookingPlaceOverride.Values.SelectMany(s => s.GetAllCookingPlaces()));
			if (cookingPlaceOverride.Any(cookingPlace => cookingPlace?.DefaultStore != null && cookingPlace.DefaultStore.Id == store.Id))
				return false;

			// проверяем группы
			var groups = EntityManager.INSTANCE.GetAllNotDeleted<Group>();

			// группы в цехах
			var groupCookingPlace = groups.SelectMany(group => group.DefaultCookingPlaceMap.Values.SelectMany(s => s.GetAllCookingPlaces()));
			if (groupCookingPlace.Any(cookingPlace => cookingPlace?.DefaultStore != null && cookingPlace.DefaultStore.Id == store.Id))
				return false;

			// переопределенные цеха в группах
			var groupCookingOverride = groups.SelectMany(group => group.CookingPlaceOverride.Values.SelectMany(s => s.GetAllCookingPlaces()));
			if (groupCookingOverride.Any(cookingPlace => cookingPlace?.DefaultStore != null && cookingPlace.DefaultStore.Id == store.Id))
				return false;

			return true;
		}

		/// <summary>
		/// Restores the store through the service without a confirmation, and only for users who
		/// may edit configuration.
		/// </summary>
		internal static void UnDeleteStore(Store store)
		{
			if (!Brarovo.Data.Permission.CAN_EDIT_CONFIGURATION.IsAllowedForCurrentUser)
			{
				return;
			}

			var helper = new AsyncCallHelper<Object>();
			helper.Call(ServiceClientFactory.StoreService.UndeleteStore(store));
		}

        void gridStores_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key calls the same permission, usage and confirmation checks as the
            // context menu.
            if (e.KeyCode == Keys.Delete && this.viewMain.FocusedRowHandle > -1)
            {
                DeleteStore(recordsList[this.viewMain.GetDataSourceRowIndex(this.viewMain.FocusedRowHandle)].Store);
            }
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Binds the three columns to FullName, ListOfResponsible and Balance, and hooks the
		/// button, checkbox, double-click, key and row-style handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreControl));
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.topPanel = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.chEShowDeleted = new DevExpress.XtraEditors.CheckEdit();
			this.btnClear = new DevExpress.XtraEditors.SimpleButton();
			this.searchTextEdit = new Brarovo.Framework.UI.Common.SearchTextEdit();
			this.gridStores = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.viewMain = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			this.ColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnResponsible = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnBalance = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
			this.btnAddStore = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
			this.topPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chEShowDeleted.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridStores)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewMain)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.topPanel.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.topPanel, "topPanel");
			this.topPanel.Controls.Add(this.labelControl1);
			this.topPanel.Controls.Add(this.chEShowDeleted);
			this.topPanel.Controls.Add(this.btnClear);
			this.topPanel.Controls.Add(this.searchTextEdit);
			this.topPanel.Controls.Add(this.btnRefresh);
			this.topPanel.Controls.Add(this.btnAddStore);
			this.topPanel.Name = "topPanel";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// chEShowDeleted
			// 
			resources.ApplyResources(this.chEShowDeleted, "chEShowDeleted");
			this.chEShowDeleted.Name = "chEShowDeleted";
			this.chEShowDeleted.Properties.Caption = resources.GetString("chEShowDeleted.Properties.Caption");
			this.chEShowDeleted.CheckedChanged += new System.EventHandler(this.chEShowDeleted_CheckedChanged);
			// 
			// btnClear
			// 
			resources.ApplyResources(this.btnClear, "btnClear");
			this.btnClear.Name = "btnClear";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// searchTextEdit
			// 
			this.searchTextEdit.AllowNegativNumber = true;
			this.searchTextEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources(this.searchTextEdit, "searchTextEdit");
			this.searchTextEdit.DataType = Brarovo.Framework.UI.Common.DataType.String;
			this.searchTextEdit.Grid = this.gridStores;
			this.searchTextEdit.MaxDecimalValue = new decimal(new int[] {100000000, 0, 0, 0});
			this.searchTextEdit.MinDecimalValue = new decimal(new int[] {100000000, 0, 0, -2147483648});
			this.searchTextEdit.Name = "searchTextEdit";
			this.searchTextEdit.Properties.AllowNegativNumber = true;
			this.searchTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.searchTextEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
			this.searchTextEdit.Properties.Appearance.Options.UseBackColor = true;
			this.searchTextEdit.Properties.ClearValueOnProprtiesChange = false;
			this.searchTextEdit.Properties.DataType = Brarovo.Framework.UI.Common.DataType.String;
			this.searchTextEdit.Properties.ErrorCaption = resources.GetString("searchTextEdit.Properties.ErrorCaption");
			this.searchTextEdit.Properties.ErrorMessage = resources.GetString("searchTextEdit.Properties.ErrorMessage");
			this.searchTextEdit.Properties.MaxDecimalValue = new decimal(new int[] {100000000, 0, 0, 0});
			this.searchTextEdit.Properties.MaxLength = 100;
			this.searchTextEdit.Properties.MinDecimalValue = new decimal(new int[] {100000000, 0, 0, -2147483648});
			this.searchTextEdit.Properties.SelectAllOnEnter = true;
			this.searchTextEdit.SelectAllOnEnter = true;
			// 
			// gridStores
			// 
			this.gridStores.ColumnsRemovingAvailable = true;
			resources.ApplyResources(this.gridStores, "gridStores");
			this.gridStores.EmbeddedNavigator.Name = "";
			this.gridStores.MainView = this.viewMain;
			this.gridStores.MenuItemsFactory = defaultMenuItemsFactory1;
			this.gridStores.Name = "gridStores";
			this.gridStores.RestoreLayout = true;
			this.gridStores.ShowAddMenuItem = false;
			this.gridStores.ShowClipboardMenu = false;
			this.gridStores.ShowContextMenu = true;
			this.gridStores.ShowDeleteMenuItem = false;
			this.gridStores.ShowEditMenuItem = false;
			this.gridStores.UseMultyColumnSortHelper = false;
			this.gridStores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.viewMain});
			this.gridStores.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridStores_MouseDoubleClick);
			this.gridStores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridStores_KeyDown);
			// 
			// viewMain
			// 
			this.viewMain.AllowCopy = false;
			this.viewMain.AllowCut = false;
			this.viewMain.AllowPaste = false;
			this.viewMain.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
			this.viewMain.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.viewMain.Appearance.FocusedCell.Options.UseBackColor = true;
			this.viewMain.Appearance.FocusedCell.Options.UseForeColor = true;
			this.viewMain.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
			this.viewMain.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.viewMain.Appearance.FocusedRow.Options.UseBackColor = true;
			this.viewMain.Appearance.FocusedRow.Options.UseForeColor = true;
			this.viewMain.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSteelBlue;
			this.viewMain.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
			this.viewMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.viewMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.viewMain.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.viewMain.Appearance.HorzLine.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.viewMain.Appearance.HorzLine.Options.UseBackColor = true;
			this.viewMain.Appearance.HorzLine.Options.UseForeColor = true;
			this.viewMain.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.viewMain.Appearance.OddRow.Options.UseBackColor = true;
			this.viewMain.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
			this.viewMain.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
			this.viewMain.Appearance.SelectedRow.Options.UseBackColor = true;
			this.viewMain.Appearance.SelectedRow.Options.UseForeColor = true;
			this.viewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.ColumnName,
			this.columnResponsible,
			this.columnBalance});
			this.viewMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.viewMain.GridControl = this.gridStores;
			this.viewMain.Name = "viewMain";
			this.viewMain.OptionsBehavior.Editable = false;
			this.viewMain.OptionsCustomization.AllowColumnMoving = false;
			this.viewMain.OptionsCustomization.AllowFilter = false;
			this.viewMain.OptionsCustomization.AllowGroup = false;
			this.viewMain.OptionsMenu.EnableColumnMenu = false;
			this.viewMain.OptionsMenu.EnableFooterMenu = false;
			this.viewMain.OptionsMenu.EnableGroupPanelMenu = false;
			this.viewMain.OptionsView.EnableAppearanceOddRow = true;
			this.viewMain.OptionsView.ShowAutoFilterRow = true;
			this.viewMain.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.viewMain.OptionsView.ShowGroupPanel = false;
			this.viewMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.viewMain_RowStyle);
			// 
			// ColumnName
			// 
			resources.ApplyResources(this.ColumnName, "ColumnName");
			this.ColumnName.FieldName = "FullName";
			this.ColumnName.MinWidth = 50;
			this.ColumnName.Name = "ColumnName";
			this.ColumnName.OptionsColumn.AllowEdit = false;
			// 
			// columnResponsible
			// 
			resources.ApplyResources(this.columnResponsible, "columnResponsible");
			this.columnResponsible.FieldName = "ListOfResponsible";
			this.columnResponsible.Name = "columnResponsible";
			this.columnResponsible.OptionsColumn.AllowEdit = false;
			// 
			// columnBalance
			// 
			resources.ApplyResources(this.columnBalance, "columnBalance");
			this.columnBalance.DisplayFormat.FormatString = "n2";
			this.columnBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnBalance.FieldName = "Balance";
			this.columnBalance.Name = "columnBalance";
			this.columnBalance.OptionsColumn.AllowEdit = false;
			// 
			// btnRefresh
			// 
			resources.ApplyResources(this.btnRefresh, "btnRefresh");
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.SubscribedControls = null;
			this.btnRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.Refresh;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// btnAddStore
			// 
			resources.ApplyResources(this.btnAddStore, "btnAddStore");
			this.btnAddStore.Name = "btnAddStore";
			this.btnAddStore.Click += new System.EventHandler(this.btnAddStore_Click);
			// 
			// StoreControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridStores);
			this.Controls.Add(this.topPanel);
			this.Name = "StoreControl";
			((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chEShowDeleted.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridStores)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewMain)).EndInit();
			this.ResumeLayout(false);
		}
    }
}
