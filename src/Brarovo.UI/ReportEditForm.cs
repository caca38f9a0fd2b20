/*
 * Creates or edits a StoreSummaryReportSettings in a dialog. The constructor fills five checkable
 * tree lists through TreeFilterCustomize, binds them to labeled drop-down controls and, for an
 * existing report, restores its saved selections, name, comment, deleted flag and data direction.
 * Saving checks that the name is non-empty and unique, rebuilds the filter and grouping from the
 * controls whose UseFilter is on, copies the column captions and sends the report to the reports
 * service. In chain configuration, store selection goes through labeledTreeStoreChain instead of
 * the plain store tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Brarovo.UI.Properties;
using BrarovoResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI
{
	public class ReportEditForm : XtraForm
	{
		/// <summary>
		/// Each filter pairs one tree list with a record former. They are assigned only after the
		/// design-time check in the constructor, so they stay null in the designer.
		/// </summary>
		readonly TreeFilterCustomize<Account> accountFilter;
		readonly TreeFilterCustomize<User> counterAgentFilter;
		readonly TreeFilterCustomize<StoreOperationsDetalization> detalizationFilter;
		readonly TreeFilterCustomize<Store> storeFilter;
		readonly TreeFilterCustomize<TransactionType> transTypeFilter;
		/// <summary>
		/// Never null outside design time, because a null argument is replaced with a fresh report.
		/// buttonSave_Click changes this instance in place before sending it.
		/// </summary>
		private readonly StoreSummaryReportSettings report;
		/// <summary>
		/// The constructor replaces this initial list. The grid is bound to that same list, so
		/// captions edited in the popup are read back from it on save.
		/// </summary>
		private readonly List<CustomReportColumnNames> columnNamesList = new List<CustomReportColumnNames>();

		private IContainer components;
		/// <summary>
		/// Created on first use in treeListAccount_NodeCellStyle and reused for every later bold
		/// cell.
		/// </summary>
		private System.Drawing.Font boldFont;
		private LabeledDropDownTreeControl labeledTreeOperations;
		private LabeledDropDownTreeControl labeledTreeUsers;
		private LabeledDropDownTreeControl labeledTreeStore;
		private LabeledDropDownTreeControl labeledTreeAccount;
		private TextEdit textName;
		private LabelControl labelControl1;
		private TreeList treeListTransaction;
		private TreeListColumn transCheckedColumn;
		private TreeListColumn transNameColumn;
		private TreeList treeListCounteragent;
		private TreeListColumn treeListUserCheck;
		private TreeListColumn treeListUserName;
		private TreeList treeListStores;
		private TreeListColumn columnCheck;
		private TreeListColumn columnStoreName;
		private TreeList treeListAccount;
		private TreeListColumn accountChecked;
		private TreeListColumn columnAccountName;
		private GroupControl groupControl1;
		private SimpleButton buttonSave;
		private SimpleButton btCancel;
		private LabeledDropDownTreeControl labeledTreeDetalization;
		private LabelControl labelControl2;
		private TreeList treeListDetalization;
		private TreeListColumn treeListColumn1;
		private TreeListColumn treeListColumn2;
		private CheckEdit checkDelete;
		private MemoExEdit memoComment;
		private LabelControl labelControl3;
		private ComboBoxEdit cbIncludeInReport;
		private LabelControl labelControl4;
		private LabeledStoreTreeControl labeledTreeStoreChain;
		private SimpleButton buttonCustomizeColumnNames;
		private LabelControl labelControl5;
		private BrarovoGrid brarovoGridColumnNames;
		private GridView gvMain;
		private GridColumn gridColumnFieldName;
		private GridColumn gridColumnCaption;
		private PopupContainerEdit popupContainerEditColumnNames;
		private PopupContainerControl popupContainerColumnNames;

		public ReportEditForm( StoreSummaryReportSettings report )
		{
			InitializeComponent();

			// In the designer, no data is loaded and the filter fields remain unassigned.
			if( VsHelper.IsDesigntime )
				return;

			// The first StoreDataDirection value is the default for a new report. An existing
			// report overwrites it with its own DataDirection.
			cbIncludeInReport.Properties.Items.AddRange( StoreDataDirection.VALUES.ToList() );
			cbIncludeInReport.SelectedIndex = 0;

			storeFilter = new TreeFilterCustomize<Store>( treeListStores, new StoreTreeRecordFormer() );
			accountFilter = new TreeFilterCustomize<Account>( treeListAccount, new AccountTreeRecordFormer() );
			counterAgentFilter = new TreeFilterCustomize<User>( treeListCounteragent, new CounteragentTreeRecordFormer() );
			transTypeFilter = new TreeFilterCustomize<TransactionType>( treeListTransaction, new TransactionTypeTreeRecordFormer() );
			detalizationFilter = new TreeFilterCustomize<StoreOperationsDetalization>( treeListDetalization, new DetalizationTreeFormer() );

			// The trees are filled before SetTreeList binds them to their labeled controls. For an
			// existing report they are filled again with the saved selections.
			accountFilter.FillTreeList();
			storeFilter.FillTreeList();
			counterAgentFilter.FillTreeList();
			transTypeFilter.FillTreeList();
			detalizationFilter.FillTreeList();

			labeledTreeAccount.SetTreeList( treeListAccount );
			labeledTreeOperations.SetTreeList( treeListTransaction );
			labeledTreeUsers.SetTreeList( treeListCounteragent );
			labeledTreeStore.SetTreeList( treeListStores );
			labeledTreeDetalization.SetTreeList( treeListDetalization );

			// A new report gets a fresh Guid, an empty name and comment, and an empty grouping and
			// filter. The Deleted checkbox is hidden for it.
			if( report == null )
			{
				report = new StoreSummaryReportSettings( Guid.NewGuid(),
														 new LocalizableValue( String.Empty ),
														 new LocalizableValue( String.Empty ),
														 new StoreOperationsReportGrouping(),
														 new StoreOperationsReportFilter() );
				checkDelete.Visible = false;
			}
			else
			{
				cbIncludeInReport.SelectedItem = report.Filter.DataDirection;
				checkDelete.Checked = report.Deleted;

				accountFilter.FillTreeList( report.Filter.SecondaryAccounts );
				storeFilter.FillTreeList( report.Filter.PrimaryStores );
				counterAgentFilter.FillTreeList( report.Filter.Counteragents );
				transTypeFilter.FillTreeList( report.Filter.TransactionTypes );
				detalizationFilter.FillTreeList( report.Grouping.Detalizations );

				// UseFilter is switched on only where the saved list is non-empty, and save copies
				// selections only from controls with UseFilter on. The detalization control keeps
				// the true it gets in InitializeComponent.
				labeledTreeAccount.UseFilter = report.Filter.SecondaryAccounts.Count > 0;
				labeledTreeOperations.UseFilter = report.Filter.TransactionTypes.Count > 0;
				labeledTreeStore.UseFilter = report.Filter.PrimaryStores.Count > 0;
				labeledTreeUsers.UseFilter = report.Filter.Counteragents.Count > 0;

				// Called after the trees and UseFilter are restored, so the button captions
				// reflect the loaded selections.
				labeledTreeUsers.RefreshButtonText();
				labeledTreeStore.RefreshButtonText();
				labeledTreeOperations.RefreshButtonText();
				labeledTreeAccount.RefreshButtonText();
				labeledTreeDetalization.RefreshButtonText();

				textName.Text = report.NameLocal;
				memoComment.Text = report.Comment.Local;
			}

			this.report = report;

			// Built from the final report, whether new or loaded, before the grid is bound to it.
			columnNamesList = CustomReportColumnNames.GetColumnNames( report );
			brarovoGridColumnNames.DataSource = columnNamesList;
			brarovoGridColumnNames.RefreshDataSource();

			// Must stay last, because it reads this.report and the already-filled storeFilter.
			InitStoreFilter();
		}

		public ReportEditForm() : this( null )
		{}

		private void InitStoreFilter()
		{
			// The chain control is enabled only when the report is saved and has primary stores.
			// Its selection is seeded from the store tree's current filter.
			if( VisualConfiguration.INSTANCE.IsChain )
			{
				labeledTreeStore.Visible = false;
				
				labeledTreeStoreChain.Visible = true;
				labeledTreeStoreChain.UseFilter = report.IsSavedEntity && report.Filter.PrimaryStores.Count > 0;
				labeledTreeStoreChain.SetSelected( storeFilter.GetFilter() );
			}
		}

		private void btCancel_Click( object sender, EventArgs e )
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void buttonSave_Click( object sender, EventArgs e )
		{
			// Only exactly empty text is rejected here.
			if( textName.Text == "" )
			{
				GuiUtil.ShowErrorMessage( this, Resources.ReportEditFormEmptyNameOfReportIsUnacceptable, BrarovoResources.ErrorMessageCaption );
				return;
			}

			// Deleted reports are ignored. A name match is accepted only when the single hit is
			// this same report. For example, saving report A unchanged finds [A] and passes, while
			// a hit on another report B shows the error.
			List<StoreSummaryReportSettings> existingReports = EntityManager.INSTANCE.GetAll<StoreSummaryReportSettings>()
				.Where( rep => ( !rep.Deleted ) && rep.NameLocal == textName.Text )
				.ToList();
			if( existingReports.Count > 0 )
			{
				if( !( existingReports.Count == 1 && existingReports.Contains( report ) ) )
				{
					GuiUtil.ShowErrorMessage( this, Resources.ReportEditFormReportWithThatNameIsAlreadyExist, BrarovoResources.ErrorMessageCaption );
					return;
				}
			}

			// The filter is rebuilt from scratch on every save, so any dimension whose control has
			// UseFilter off ends up with an empty list.
			var filter = new StoreOperationsReportFilter();

			if( labeledTreeAccount.UseFilter )
				filter.SecondaryAccounts.AddRange( accountFilter.GetFilter() );

			if( labeledTreeUsers.UseFilter )
				filter.Counteragents.AddRange( counterAgentFilter.GetFilter() );

			// The plain store tree is used when it is visible and filtering. Otherwise the
			// selection comes from the chain control, if its UseFilter is on.
			if( labeledTreeStore.Visible && labeledTreeStore.UseFilter )
				filter.PrimaryStores.AddRange( storeFilter.GetFilter() );
			else if( labeledTreeStoreChain.UseFilter )
				filter.PrimaryStores.AddRange( labeledTreeStoreChain.GetSelected() );

			if( labeledTreeOperations.UseFilter )
				filter.TransactionTypes.AddRange( transTypeFilter.GetFilter() );

			// The cast relies on the combo holding only the StoreDataDirection values added in the
			// constructor.
			filter.DataDirection = (StoreDataDirection) cbIncludeInReport.SelectedItem;
			report.Filter = filter;

			var grouping = new StoreOperationsReportGrouping();

			// Detalizations go into the grouping rather than the filter, and they too are taken
			// only when UseFilter is on.
			if( labeledTreeDetalization.UseFilter )
				grouping.Detalizations.AddRange( detalizationFilter.GetFilter() );

			report.Grouping = grouping;

			report.Name = new LocalizableValue( textName.Text );
			report.Deleted = checkDelete.Checked;
			report.Comment = new LocalizableValue( memoComment.Text );

			// Captions are cleared first, so the dictionary from the grid fully replaces the
			// previous set.
			report.ColumnCaptions.Clear();
			report.ColumnCaptions.AddRange( CustomReportColumnNames.GetDictionary( columnNamesList ) );

			// The report is wrapped in ByValue and passed to the service call. The form closes
			// with OK only when AsyncCallHelper.Call returns true; otherwise it stays open with
			// the user's edits intact.
			var byValue = new ByValue<StoreSummaryReportSettings>( report );
			var method = ServiceClientFactory.StoreReportsService.AddCustomSummaryReportSettings( byValue );

			if( new AsyncCallHelper().Call( method ) )
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void buttonCustomizeColumnNames_Click(object sender, EventArgs e)
		{
			popupContainerEditColumnNames.ShowPopup();
		}

		private void ReportEditForm_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview, set in InitializeComponent, lets the form see Escape before child
			// controls do. Closing this way does not set DialogResult.
			if (e.KeyCode == Keys.Escape)
				Close();
		}

		private void treeListAccount_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
		{
			// Nodes whose record source is an AccountType are drawn in bold, built from the first
			// such cell's font.
			BaseTreeRecord record = (BaseTreeRecord)treeListAccount.GetDataRecordByNode(e.Node);
			if(record != null && record.Source is AccountType)
			{				
				e.Appearance.Font = boldFont ?? (boldFont = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold));
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager( typeof( ReportEditForm ) );
			var menuItemsFactory = new DefaultMenuItemsFactory();
			labeledTreeOperations = new LabeledDropDownTreeControl();
			labeledTreeUsers = new LabeledDropDownTreeControl();
			labeledTreeStore = new LabeledDropDownTreeControl();
			labeledTreeStoreChain = new LabeledStoreTreeControl();
			labeledTreeAccount = new LabeledDropDownTreeControl();
			textName = new TextEdit();
			labelControl1 = new LabelControl();
			treeListTransaction = new TreeList();
			transCheckedColumn = new TreeListColumn();
			transNameColumn = new TreeListColumn();
			treeListCounteragent = new TreeList();
			treeListUserCheck = new TreeListColumn();
			treeListUserName = new TreeListColumn();
			treeListStores = new TreeList();
			columnCheck = new TreeListColumn();
			columnStoreName = new TreeListColumn();
			treeListAccount = new TreeList();
			accountChecked = new TreeListColumn();
			columnAccountName = new TreeListColumn();
			groupControl1 = new GroupControl();
			treeListDetalization = new TreeList();
			treeListColumn1 = new TreeListColumn();
			treeListColumn2 = new TreeListColumn();
			buttonSave = new SimpleButton();
			btCancel = new SimpleButton();
			labeledTreeDetalization = new LabeledDropDownTreeControl();
			labelControl2 = new LabelControl();
			checkDelete = new CheckEdit();
			memoComment = new MemoExEdit();
			labelControl3 = new LabelControl();
			cbIncludeInReport = new ComboBoxEdit();
			labelControl4 = new LabelControl();
			buttonCustomizeColumnNames = new SimpleButton();
			labelControl5 = new LabelControl();
			brarovoGridColumnNames = new BrarovoGrid();
			gvMain = new GridView();
			gridColumnFieldName = new GridColumn();
			gridColumnCaption = new GridColumn();
			popupContainerEditColumnNames = new PopupContainerEdit();
			popupContainerColumnNames = new PopupContainerControl();
			( (ISupportInitialize) textName.Properties ).BeginInit();
			( (ISupportInitialize) treeListTransaction ).BeginInit();
			( (ISupportInitialize) treeListCounteragent ).BeginInit();
			( (ISupportInitialize) treeListStores ).BeginInit();
			( (ISupportInitialize) treeListAccount ).BeginInit();
			( (ISupportInitialize) groupControl1 ).BeginInit();
			groupControl1.SuspendLayout();
			( (ISupportInitialize) treeListDetalization ).BeginInit();
			( (ISupportInitialize) checkDelete.Properties ).BeginInit();
			( (ISupportInitialize) memoComment.Properties ).BeginInit();
			( (ISupportInitialize) cbIncludeInReport.Properties ).BeginInit();
			( (ISupportInitialize) brarovoGridColumnNames ).BeginInit();
			( (ISupportInitialize) gvMain ).BeginInit();
			( (ISupportInitialize) popupContainerEditColumnNames.Properties ).BeginInit();
			( (ISupportInitialize) popupContainerColumnNames ).BeginInit();
			popupContainerColumnNames.SuspendLayout();
			SuspendLayout();

			resources.ApplyResources( labeledTreeOperations, "labeledTreeOperations" );
			labeledTreeOperations.BindTextOnChoose = true;
			labeledTreeOperations.Name = "labeledTreeOperations";
			labeledTreeOperations.ShowChecker = true;
			labeledTreeOperations.UseFilter = false;

			resources.ApplyResources( labeledTreeUsers, "labeledTreeUsers" );
			labeledTreeUsers.BindTextOnChoose = true;
			labeledTreeUsers.Name = "labeledTreeUsers";
			labeledTreeUsers.ShowChecker = true;
			labeledTreeUsers.UseFilter = false;

			resources.ApplyResources( labeledTreeStore, "labeledTreeStore" );
			labeledTreeStore.BindTextOnChoose = true;
			labeledTreeStore.Name = "labeledTreeStore";
			labeledTreeStore.ShowChecker = true;
			labeledTreeStore.UseFilter = false;

			resources.ApplyResources( labeledTreeStoreChain, "labeledTreeStoreChain" );
			labeledTreeStoreChain.Name = "labeledTreeStoreChain";
			labeledTreeStoreChain.ShowChecker = true;
			labeledTreeStoreChain.TextName = "Склады";
			labeledTreeStoreChain.UseFilter = false;

			resources.ApplyResources( labeledTreeAccount, "labeledTreeAccount" );
			labeledTreeAccount.BindTextOnChoose = true;
			labeledTreeAccount.Name = "labeledTreeAccount";
			labeledTreeAccount.ShowChecker = true;
			labeledTreeAccount.UseFilter = false;

			resources.ApplyResources( textName, "textName" );
			textName.Name = "textName";
			textName.Properties.Mask.EditMask = resources.GetString( "textName.Properties.Mask.EditMask" );
			textName.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType) resources.GetObject( "textName.Properties.Mask.MaskType" );
			textName.Properties.Mask.ShowPlaceHolders = (bool) resources.GetObject( "textName.Properties.Mask.ShowPlaceHolders" );

			resources.ApplyResources( labelControl1, "labelControl1" );
			labelControl1.Name = "labelControl1";

			treeListTransaction.Columns.AddRange( new[] { transCheckedColumn, transNameColumn } );
			resources.ApplyResources( treeListTransaction, "treeListTransaction" );
			treeListTransaction.Name = "treeListTransaction";

			resources.ApplyResources( transCheckedColumn, "transCheckedColumn" );
			transCheckedColumn.FieldName = "Checked";
			transCheckedColumn.Name = "transCheckedColumn";
			transCheckedColumn.OptionsColumn.AllowMove = false;

			resources.ApplyResources( transNameColumn, "transNameColumn" );
			transNameColumn.FieldName = "Name";
			transNameColumn.Name = "transNameColumn";
			transNameColumn.OptionsColumn.AllowEdit = false;
			transNameColumn.OptionsColumn.AllowMove = false;
			transNameColumn.OptionsColumn.ReadOnly = true;

			treeListCounteragent.Columns.AddRange( new[] { treeListUserCheck, treeListUserName } );
			resources.ApplyResources( treeListCounteragent, "treeListCounteragent" );
			treeListCounteragent.Name = "treeListCounteragent";

			resources.ApplyResources( treeListUserCheck, "treeListUserCheck" );
			treeListUserCheck.FieldName = "Checked";
			treeListUserCheck.Name = "treeListUserCheck";
			treeListUserCheck.OptionsColumn.AllowMove = false;

			resources.ApplyResources( treeListUserName, "treeListUserName" );
			treeListUserName.FieldName = "Name";
			treeListUserName.Name = "treeListUserName";
			treeListUserName.OptionsColumn.AllowEdit = false;
			treeListUserName.OptionsColumn.AllowMove = false;
			treeListUserName.OptionsColumn.ReadOnly = true;

			treeListStores.Columns.AddRange( new[] { columnCheck, columnStoreName } );
			resources.ApplyResources( treeListStores, "treeListStores" );
			treeListStores.Name = "treeListStores";

			resources.ApplyResources( columnCheck, "columnCheck" );
			columnCheck.FieldName = "Checked";
			columnCheck.Name = "columnCheck";
			columnCheck.OptionsColumn.AllowMove = false;

			resources.ApplyResources( columnStoreName, "columnStoreName" );
			columnStoreName.FieldName = "Name";
			columnStoreName.Name = "columnStoreName";
			columnStoreName.OptionsColumn.AllowEdit = false;
			columnStoreName.OptionsColumn.AllowMove = false;
			columnStoreName.OptionsColumn.ReadOnly = true;

			treeListAccount.Columns.AddRange( new[] { accountChecked, columnAccountName } );
			resources.ApplyResources( treeListAccount, "treeListAccount" );
			treeListAccount.Name = "treeListAccount";
			treeListAccount.NodeCellStyle += treeListAccount_NodeCellStyle;

			resources.ApplyResources( accountChecked, "accountChecked" );
			accountChecked.FieldName = "Checked";
			accountChecked.Name = "accountChecked";
			accountChecked.OptionsColumn.AllowMove = false;

			resources.ApplyResources( columnAccountName, "columnAccountName" );
			columnAccountName.FieldName = "Name";
			columnAccountName.Name = "columnAccountName";
			columnAccountName.OptionsColumn.AllowEdit = false;
			columnAccountName.OptionsColumn.AllowMove = false;
			columnAccountName.OptionsColumn.ReadOnly = true;

			groupControl1.Appearance.BackColor = (System.Drawing.Color) resources.GetObject( "groupControl1.Appearance.BackColor" );
			groupControl1.Appearance.Options.UseBackColor = true;
			groupControl1.Controls.Add( treeListDetalization );
			groupControl1.Controls.Add( labeledTreeAccount );
			groupControl1.Controls.Add( treeListAccount );
			groupControl1.Controls.Add( treeListStores );
			groupControl1.Controls.Add( labeledTreeOperations );
			groupControl1.Controls.Add( labeledTreeUsers );
			groupControl1.Controls.Add( treeListTransaction );
			groupControl1.Controls.Add( labeledTreeStore );
			groupControl1.Controls.Add( labeledTreeStoreChain );
			resources.ApplyResources( groupControl1, "groupControl1" );
			groupControl1.Name = "groupControl1";

			treeListDetalization.Columns.AddRange( new[] { treeListColumn1, treeListColumn2 } );
			resources.ApplyResources( treeListDetalization, "treeListDetalization" );
			treeListDetalization.Name = "treeListDetalization";

			resources.ApplyResources( treeListColumn1, "treeListColumn1" );
			treeListColumn1.FieldName = "Checked";
			treeListColumn1.Name = "treeListColumn1";
			treeListColumn1.OptionsColumn.AllowMove = false;

			resources.ApplyResources( treeListColumn2, "treeListColumn2" );
			treeListColumn2.FieldName = "Name";
			treeListColumn2.Name = "treeListColumn2";
			treeListColumn2.OptionsColumn.AllowEdit = false;
			treeListColumn2.OptionsColumn.AllowMove = false;
			treeListColumn2.OptionsColumn.ReadOnly = true;

			resources.ApplyResources( buttonSave, "buttonSave" );
			buttonSave.Name = "buttonSave";
			buttonSave.Click += buttonSave_Click;

			resources.ApplyResources( btCancel, "btCancel" );
			btCancel.Name = "btCancel";
			btCancel.Click += btCancel_Click;

			resources.ApplyResources( labeledTreeDetalization, "labeledTreeDetalization" );
			labeledTreeDetalization.BindTextOnChoose = true;
			labeledTreeDetalization.Name = "labeledTreeDetalization";
			labeledTreeDetalization.ShowChecker = false;
			labeledTreeDetalization.UseFilter = true;

			resources.ApplyResources( labelControl2, "labelControl2" );
			labelControl2.Name = "labelControl2";

			resources.ApplyResources( checkDelete, "checkDelete" );
			checkDelete.Name = "checkDelete";
			checkDelete.Properties.Caption = resources.GetString( "checkDelete.Properties.Caption" );

			resources.ApplyResources( memoComment, "memoComment" );
			memoComment.Name = "memoComment";
			memoComment.Properties.Buttons.AddRange( new[] {
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject( "memoComment.Properties.Buttons" ) ) } );
			memoComment.Properties.ShowIcon = false;

			resources.ApplyResources( labelControl3, "labelControl3" );
			labelControl3.Name = "labelControl3";

			resources.ApplyResources( cbIncludeInReport, "cbIncludeInReport" );
			cbIncludeInReport.Name = "cbIncludeInReport";
			cbIncludeInReport.Properties.Buttons.AddRange( new[] {
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject( "cbIncludeInReport.Properties.Buttons" ) ) } );
			cbIncludeInReport.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

			resources.ApplyResources( labelControl4, "labelControl4" );
			labelControl4.Name = "labelControl4";

			buttonCustomizeColumnNames.Appearance.Options.UseTextOptions = true;
			buttonCustomizeColumnNames.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources( buttonCustomizeColumnNames, "buttonCustomizeColumnNames" );
			buttonCustomizeColumnNames.Name = "buttonCustomizeColumnNames";
			buttonCustomizeColumnNames.Click += buttonCustomizeColumnNames_Click;

			resources.ApplyResources( labelControl5, "labelControl5" );
			labelControl5.Name = "labelControl5";

			brarovoGridColumnNames.ColumnsRemovingAvailable = true;
			resources.ApplyResources( brarovoGridColumnNames, "brarovoGridColumnNames" );
			brarovoGridColumnNames.MainView = gvMain;
			brarovoGridColumnNames.MenuItemsFactory = menuItemsFactory;
			brarovoGridColumnNames.Name = "brarovoGridColumnNames";
			brarovoGridColumnNames.RestoreLayout = true;
			brarovoGridColumnNames.ShowAddMenuItem = false;
			brarovoGridColumnNames.ShowClipboardMenu = false;
			brarovoGridColumnNames.ShowContextMenu = false;
			brarovoGridColumnNames.ShowDeleteMenuItem = false;
			brarovoGridColumnNames.ShowEditMenuItem = false;
			brarovoGridColumnNames.UseMultyColumnSortHelper = false;
			brarovoGridColumnNames.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] { gvMain } );

			gvMain.Appearance.FocusedCell.BackColor = (System.Drawing.Color) resources.GetObject( "gvMain.Appearance.FocusedCell.BackColor" );
			gvMain.Appearance.FocusedCell.ForeColor = (System.Drawing.Color) resources.GetObject( "gvMain.Appearance.FocusedCell.ForeColor" );
			gvMain.Appearance.FocusedCell.Options.UseBackColor = true;
			gvMain.Appearance.FocusedCell.Options.UseForeColor = true;
			gvMain.Appearance.FocusedRow.BackColor = (System.Drawing.Color) resources.GetObject( "gvMain.Appearance.FocusedRow.BackColor" );
			gvMain.Appearance.FocusedRow.ForeColor = (System.Drawing.Color) resources.GetObject( "gvMain.Appearance.FocusedRow.ForeColor" );
			gvMain.Appearance.FocusedRow.Options.UseBackColor = true;
			gvMain.Appearance.FocusedRow.Options.UseForeColor = true;
			gvMain.Appearance.HideSelectionRow.BackColor = (System.Drawing.Color) resources.GetObject( "gvMain.Appearance.HideSelectionRow.BackColor" );
			gvMain.Appearance.HideSelectionRow.ForeColor = (System.Drawing.Color) resources.GetObject( "gvMain.Appearance.HideSelectionRow.ForeColor" );
			gvMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
			gvMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
			gvMain.Appearance.HorzLine.BackColor = (System.Drawing.Color) resources.GetObject( "gvMain.Appearance.HorzLine.BackColor" );
			gvMain.Appearance.HorzLine.ForeColor = (System.Drawing.Color) resources.GetObject( "gvMain.Appearance.HorzLine.ForeColor" );
			gvMain.Appearance.HorzLine.Options.UseBackColor = true;
			gvMain.Appearance.HorzLine.Options.UseForeColor = true;
			gvMain.Appearance.OddRow.BackColor = (System.Drawing.Color) resources.GetObject( "gvMain.Appearance.OddRow.BackColor" );
			gvMain.Appearance.OddRow.Options.UseBackColor = true;
			gvMain.Appearance.SelectedRow.BackColor = (System.Drawing.Color) resources.GetObject( "gvMain.Appearance.SelectedRow.BackColor" );
			gvMain.Appearance.SelectedRow.ForeColor = (System.Drawing.Color) resources.GetObject( "gvMain.Appearance.SelectedRow.ForeColor" );
			gvMain.Appearance.SelectedRow.Options.UseBackColor = true;
			gvMain.Appearance.SelectedRow.Options.UseForeColor = true;
			gvMain.Columns.AddRange( new[] { gridColumnFieldName, gridColumnCaption } );
			gvMain.GridControl = brarovoGridColumnNames;
			gvMain.Name = "gvMain";
			gvMain.OptionsFilter.AllowFilterEditor = false;
			gvMain.OptionsMenu.EnableColumnMenu = false;
			gvMain.OptionsMenu.EnableFooterMenu = false;
			gvMain.OptionsMenu.EnableGroupPanelMenu = false;
			gvMain.OptionsView.EnableAppearanceOddRow = true;
			gvMain.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			gvMain.OptionsView.ShowGroupPanel = false;

			resources.ApplyResources( gridColumnFieldName, "gridColumnFieldName" );
			gridColumnFieldName.FieldName = "FieldCaption";
			gridColumnFieldName.Name = "gridColumnFieldName";
			gridColumnFieldName.OptionsColumn.AllowEdit = false;
			gridColumnFieldName.OptionsColumn.AllowMove = false;
			gridColumnFieldName.OptionsFilter.AllowFilter = false;

			resources.ApplyResources( gridColumnCaption, "gridColumnCaption" );
			gridColumnCaption.FieldName = "FieldNewCaption";
			gridColumnCaption.Name = "gridColumnCaption";
			gridColumnCaption.OptionsColumn.AllowMove = false;
			gridColumnCaption.OptionsFilter.AllowFilter = false;

			resources.ApplyResources( popupContainerEditColumnNames, "popupContainerEditColumnNames" );
			popupContainerEditColumnNames.Name = "popupContainerEditColumnNames";
			popupContainerEditColumnNames.Properties.Buttons.AddRange( new[] {
				new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject( "popupContainerEditColumnNames.Properties.Buttons" ) ) } );
			popupContainerEditColumnNames.Properties.PopupControl = popupContainerColumnNames;

			popupContainerColumnNames.Controls.Add( brarovoGridColumnNames );
			resources.ApplyResources( popupContainerColumnNames, "popupContainerColumnNames" );
			popupContainerColumnNames.Name = "popupContainerColumnNames";

			resources.ApplyResources( this, "$this" );
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add( popupContainerColumnNames );
			Controls.Add( labelControl5 );
			Controls.Add( buttonCustomizeColumnNames );
			Controls.Add( labelControl4 );
			Controls.Add( labelControl3 );
			Controls.Add( memoComment );
			Controls.Add( checkDelete );
			Controls.Add( treeListCounteragent );
			Controls.Add( labelControl2 );
			Controls.Add( labeledTreeDetalization );
			Controls.Add( btCancel );
			Controls.Add( buttonSave );
			Controls.Add( groupControl1 );
			Controls.Add( labelControl1 );
			Controls.Add( textName );
			Controls.Add( popupContainerEditColumnNames );
			Controls.Add( cbIncludeInReport );
			FormBorderStyle = FormBorderStyle.FixedSingle;
			ShowIcon = false;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ReportEditForm";
			ShowInTaskbar = false;
			KeyPreview = true;
			KeyDown += ReportEditForm_KeyDown;

			( (ISupportInitialize) textName.Properties ).EndInit();
			( (ISupportInitialize) treeListTransaction ).EndInit();
			( (ISupportInitialize) treeListCounteragent ).EndInit();
			( (ISupportInitialize) treeListStores ).EndInit();
			( (ISupportInitialize) treeListAccount ).EndInit();
			( (ISupportInitialize) groupControl1 ).EndInit();
			groupControl1.ResumeLayout( false );
			( (ISupportInitialize) treeListDetalization ).EndInit();
			( (ISupportInitialize) checkDelete.Properties ).EndInit();
			( (ISupportInitialize) memoComment.Properties ).EndInit();
			( (ISupportInitialize) cbIncludeInReport.Properties ).EndInit();
			( (ISupportInitialize) brarovoGridColumnNames ).EndInit();
			( (ISupportInitialize) gvMain ).EndInit();
			( (ISupportInitialize) popupContainerEditColumnNames.Properties ).EndInit();
			( (ISupportInitialize) popupContainerColumnNames ).EndInit();
			popupContainerColumnNames.ResumeLayout( false );
			ResumeLayout( false );
			PerformLayout();
		}
	}
}
