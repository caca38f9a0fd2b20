/*
 * Drives the store list screen and its store edit form through the running main window the way a
 * user would, and also checks the store rules and stock balance services directly. Each screen
 * test starts the program on generated server data through TestWorld and opens the stores tab from
 * the menu. It then reaches the screen's private controls and handlers by reflection, so renaming
 * one of those fields or handlers breaks these tests. The helpers Names, Focus and DoubleClickRow
 * all read the grid through View, so Open must run first to set control. The later tests skip the
 * screen and call the store rules and services directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon;
using Brarovo.UI;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using DevExpress.XtraEditors;
using Xunit;
using static Brarovo.BackOffice.Tests.TestWorld;

namespace Brarovo.BackOffice.Tests
{
  /// <summary>Список складов и окно склада, открытые из главного окна.</summary>
  public class StoreListTests
  {
    /// <summary>
    /// Screen from the latest Open call. View and the row helpers read from it, so they are only
    /// valid after Open.
    /// </summary>
    private StoreControl control;

    /// <summary>
    /// Starts a fresh program for the given login and data (the default TestWorld data when null),
    /// then opens the stores tab and keeps its control for the helpers.
    /// </summary>
    private StoreControl Open(string login = "admin", string data = null)
    {
      Start(login, data);
      return control = OpenFromMenu<StoreControl>("Склады");
    }

    private BrarovoGridView View
    {
      // Read anew on every access, so it always belongs to the current control.
      get { return Field<BrarovoGridView>(control, "viewMain"); }
    }

    private List<string> Names()
    {
      // Handles 0 to DataRowCount - 1 are the rows left after the search and the deleted-store
      // filter, in display order, so the list is exactly what the user sees.
      return Enumerable.Range(0, View.DataRowCount).Select(handle => (string)Prop(View.GetRow(handle), "FullName")).ToList();
    }

    private void Focus(string name)
    {
      // The position in Names() is used as the row handle, which holds because Names walks the
      // handles from zero in the same order.
      View.FocusedRowHandle = Names().IndexOf(name);
    }

    private static UpdateOrCreateStore Fill(UpdateOrCreateStore form, string name)
    {
      // Types into the form's name editor and returns the same form, so the call can be nested
      // inside Save.
      Field<BrarovoTextEdit>(form, "teName").Text = name;
      return form;
    }

    private static void Save(UpdateOrCreateStore form)
    {
      // Only clicks the save button; whether the form closes is decided by the form's own
      // validation.
      Field<SimpleButton>(form, "btnSave").PerformClick();
    }

    [Fact]
    public void ListShowsDepartmentStoresWithBalancesSearchAndDeleted()
    {
      Open();
      // Only the two live stores of the company department appear: the deleted store is hidden and
      // the second department's store is not listed.
      Assert.Equal(new[] { "Основной", "Бар" }, Names());
      // With the default documents, 100 units came in for 3000 (30 each) and 40 went out, so 60 ×
      // 30 = 1800 remain on the first store.
      Assert.Equal(1800m, Prop(View.GetRow(0), "Balance"));

      // Lowercase search text still finds the capitalised name, so the search ignores case.
      Field<BrarovoTextEdit>(control, "searchTextEdit").Text = "бар";
      Assert.Equal(new[] { "Бар" }, Names());
      // Clearing the search restores the full list before the deleted-store check.
      Field<SimpleButton>(control, "btnClear").PerformClick();

      Field<CheckEdit>(control, "chEShowDeleted").Checked = true;
      Assert.Equal(new[] { "Основной", "Бар", "Старый" }, Names());

      // The refresh reloads from the server, and the balance must survive the reload.
      Field<ActiveButton>(control, "btnRefresh").PerformClick();
      Assert.Equal(1800m, Prop(View.GetRow(0), "Balance"));
    }

    [Fact]
    public void AddRefusesEmptyAndDuplicateNamesThenSaves()
    {
      Open();
      var dialogs = new Dialogs()
        .Then<UpdateOrCreateStore>(form =>
        {
          Assert.Equal("Создание нового склада", form.Text);
          // Saving with an empty name must be refused; the resulting message is answered with OK.
          new Dialogs().Answer(DialogResult.OK).Run(() => Save(form));
          // This name differs from an existing store only in case and surrounding spaces, yet it
          // is still refused as a duplicate.
          new Dialogs().Answer(DialogResult.OK).Run(() => Save(Fill(form, " бар ")));
          // After both refusals the form stays open for correction.
          Assert.True(form.Visible);
          Save(Fill(form, "Новый склад"));
        });
      dialogs.Run(() => Field<SimpleButton>(control, "btnAddStore").PerformClick());
      // The valid name is saved, and the list reloads with the new store in it.
      Assert.Contains("Новый склад", Names());
    }

    [Fact]
    public void ChainModeRequiresDepartment()
    {
      // Chain server type, where the store form requires a department.
      Open(data: TestWorld.Data("CHAIN"));
      var messages = new Dialogs().Answer(DialogResult.OK);
      new Dialogs().Then<UpdateOrCreateStore>(form =>
      {
        // Saving with only a name is refused with a message.
        messages.Run(() => Save(Fill(form, "Сетевой")));
        // Closes the modal form by hand so that the button click that opened it can return.
        form.DialogResult = DialogResult.Cancel;
      }).Run(() => Field<SimpleButton>(control, "btnAddStore").PerformClick());
      // Exactly one message is shown, and it says the department is missing.
      Assert.Equal(new[] { "Подразделение не указано." }, messages.Shown);
    }

    [Fact]
    public void DoubleClickEditsStoreName()
    {
      Open();
      new Dialogs().Then<UpdateOrCreateStore>(form =>
      {
        // The edit caption is the edit prefix followed directly by the store name, with nothing
        // between them.
        Assert.Equal("Редактирование складаБар", form.Text);
        Save(Fill(form, "Бар у окна"));
      }).Run(() => DoubleClickRow(1));
      // The rename keeps the row in its place.
      Assert.Equal(new[] { "Основной", "Бар у окна" }, Names());
    }

    private void DoubleClickRow(int handle)
    {
      // Builds a real double-click at the centre of the row and passes it to the screen's private
      // handler, so the handler receives a position that lies on that row.
      var grid = Field<BrarovoGrid>(control, "gridStores");
      // Lets pending window messages run so the table is laid out and its row rectangles are
      // valid.
      Application.DoEvents();
      var table = grid.Controls.OfType<DataGridView>().Single();
      // When the auto-filter row is shown it takes the table's first row, so the display index is
      // the handle plus one; for example, handle 1 becomes row 2.
      var row = table.GetRowDisplayRectangle(handle + (View.OptionsView.ShowAutoFilterRow ? 1 : 0), false);
      // The rectangle is relative to the table, while the event is raised as if it came from the
      // grid, so the table's offset inside the grid is added.
      var point = new System.Drawing.Point(table.Left + row.X + row.Width / 2, table.Top + row.Y + row.Height / 2);
      Call(control, "gridStores_MouseDoubleClick", grid, new MouseEventArgs(MouseButtons.Left, 2, point.X, point.Y, 0));
    }

    [Fact]
    public void DeleteAsksAndDeletesRefusesUsedStoreAndRestores()
    {
      Open();
      // The main store has no cooking place bound to it, so it can be deleted.
      Focus("Основной");
      var confirm = new Dialogs().Answer(DialogResult.Yes);
      // Delete goes through the grid's key handler, which asks for confirmation; answering Yes
      // deletes the store.
      confirm.Run(() => Call(control, "gridStores_KeyDown", null, new KeyEventArgs(Keys.Delete)));
      Assert.Equal(new[] { "Вы уверены, что хотите удалить выбранные склады?" }, confirm.Shown);
      // The deleted store leaves the list because deleted stores are hidden.
      Assert.Equal(new[] { "Бар" }, Names());

      Focus("Бар");
      var refused = new Dialogs().Answer(DialogResult.OK);
      // The bar store is a cooking place's default store in the data, so deleting it ends in an
      // error message.
      refused.Run(() => Call(control, "gridStores_KeyDown", null, new KeyEventArgs(Keys.Delete)));
      Assert.Equal(new[] { "Произошла ошибка при удалении склада." }, refused.Shown);

      // Deleted stores must be shown before the old store can be focused.
      Field<CheckEdit>(control, "chEShowDeleted").Checked = true;
      Focus("Старый");
      var item = Field<ToolStripMenuItem>(control, "itemDeleteOrUndeleteStore");
      // Raising the context menu handler sets the delete/restore item's text and enabled state for
      // the focused row.
      Call(control, "gridStores_OnShowContextMenu", null, EventArgs.Empty, new ToolStrip().Items);
      Assert.Equal("Восстановить склад", item.Text);
      item.PerformClick();
      Field<CheckEdit>(control, "chEShowDeleted").Checked = false;
      // After the restore, the store stays listed even with deleted stores hidden again.
      Assert.Contains("Старый", Names());
    }

    [Fact]
    public void WithoutEditConfigurationEditingIsDisabled()
    {
      // The waiter user has no roles, so it lacks CAN_EDIT_CONFIGURATION.
      Open("waiter");
      Assert.False(Field<SimpleButton>(control, "btnAddStore").Enabled);
      Focus("Основной");
      Call(control, "gridStores_OnShowContextMenu", null, EventArgs.Empty, new ToolStrip().Items);
      Assert.False(Field<ToolStripMenuItem>(control, "itemDeleteOrUndeleteStore").Enabled);
      // An existing store still opens, but read-only and with saving disabled; the form is closed
      // by setting its result.
      new Dialogs().Then<UpdateOrCreateStore>(form =>
      {
        Assert.True(Field<BrarovoTextEdit>(form, "teName").ReadOnly);
        Assert.False(Field<SimpleButton>(form, "btnSave").Enabled);
        form.DialogResult = DialogResult.Cancel;
      }).Run(() => DoubleClickRow(0));
    }

    [Fact]
    public void EditorFactoryOpensDialogInCreateAndEditMode()
    {
      Start();
      var factory = new StoreEditorFactory();
      Store created = null;
      // MakeNewEntity opens the create form and returns the store that was saved in it.
      new Dialogs().Then<UpdateOrCreateStore>(form => Save(Fill(form, "Из выбора"))).Run(() => created = factory.MakeNewEntity("x"));
      Assert.Equal("Из выбора", created.NameLocal);
      // The created store is also in the entity manager, not only returned.
      Assert.Contains(EntityManager.INSTANCE.GetAll<Store>(), store => store.NameLocal == "Из выбора");

      string caption = null;
      // ShowEntityEditor on an existing store opens the same form in edit mode; the caption is
      // captured before cancelling.
      new Dialogs().Then<UpdateOrCreateStore>(form => { caption = form.Text; form.DialogResult = DialogResult.Cancel; })
                   .Run(() => factory.ShowEntityEditor(created));
      Assert.Equal("Редактирование складаИз выбора", caption);
    }

    [Fact]
    public void NameUniquenessIgnoresCaseSpacesAndItself()
    {
      Start();
      var bar = EntityManager.INSTANCE.GetAll<Store>().Single(store => store.NameLocal == "Бар");
      // A new store checked against " БАР " collides with the existing bar store after trimming
      // and case folding, so the check returns false.
      Assert.False(ValidatorHelper.validateNameUniqueness(new Store(Guid.NewGuid(), new LocalizableValue(""), AccountType.INVENTORY_ASSETS, "", null), "Name", " БАР "));
      // The bar store's own name does not conflict with the bar store itself.
      Assert.True(ValidatorHelper.validateNameUniqueness(bar, "Name", "Бар"));
    }

    [Fact]
    public void StoreOfCookingPlaceCannotBeRemoved()
    {
      Start();
      var stores = EntityManager.INSTANCE.GetAll<Store>();
      // The bar store is set as a cooking place's default store in the group data, so it cannot be
      // removed; the main store can.
      Assert.False(StoreControl.CanStoreBeRemoved(stores.Single(store => store.NameLocal == "Бар")));
      Assert.True(StoreControl.CanStoreBeRemoved(stores.Single(store => store.NameLocal == "Основной")));
    }

    [Fact]
    public void ServerRefusesStoreChangesWithoutPermission()
    {
      Start("waiter");
      var store = EntityManager.INSTANCE.GetAll<Store>().Single(s => s.NameLocal == "Основной");
      // The service checks the permission on its own: without the screen, the waiter still gets an
      // UnauthorizedAccessException.
      Assert.Throws<UnauthorizedAccessException>(() => ServiceClientFactory.StoreService.DeleteStore(store).Execute());
      // The refused call leaves the store not deleted.
      Assert.False(EntityManager.INSTANCE.GetEntity(store.Id).Deleted);
    }

    [Fact]
    public void BalanceIsIncomeLessOutgoAtAverageCostOfProcessedDocumentsByDepartment()
    {
      // Two processed invoices on the main store, a processed write-off, an unprocessed invoice
      // with a large sum, and an invoice on the second department's store.
      Start(data: TestWorld.Data(documents: @"
  <IncomingInvoice Id='00000000-0000-0000-0000-000000001001' DateIncoming='2026-11-02T10:00:00' Processed='true'><Store ref='" + MainStore + @"' />
    <Items><DocumentItem Amount='10' Sum='100'><Product ref='00000000-0000-0000-0000-000000000301' /></DocumentItem></Items></IncomingInvoice>
  <IncomingInvoice Id='00000000-0000-0000-0000-000000001002' DateIncoming='2026-11-03T10:00:00' Processed='true'><Store ref='" + MainStore + @"' />
    <Items><DocumentItem Amount='10' Sum='300'><Product ref='00000000-0000-0000-0000-000000000301' /></DocumentItem></Items></IncomingInvoice>
  <WriteoffDocument Id='00000000-0000-0000-0000-000000001003' DateIncoming='2026-11-04T10:00:00' Processed='true'><Store ref='" + MainStore + @"' />
    <Items><DocumentItem Amount='5'><Product ref='00000000-0000-0000-0000-000000000301' /></DocumentItem></Items></WriteoffDocument>
  <IncomingInvoice Id='00000000-0000-0000-0000-000000001004' DateIncoming='2026-11-05T10:00:00' Processed='false'><Store ref='" + MainStore + @"' />
    <Items><DocumentItem Amount='10' Sum='999'><Product ref='00000000-0000-0000-0000-000000000301' /></DocumentItem></Items></IncomingInvoice>
  <IncomingInvoice Id='00000000-0000-0000-0000-000000001005' DateIncoming='2026-11-05T10:00:00' Processed='true'><Store ref='00000000-0000-0000-0000-000000000104' />
    <Items><DocumentItem Amount='1' Sum='50'><Product ref='00000000-0000-0000-0000-000000000301' /></DocumentItem></Items></IncomingInvoice>"));
      var department = EntityManager.INSTANCE.GetAll<DepartmentEntity>().Single(d => d.Id == new Guid(TestWorld.Department));
      // Balances for the company department only, as of now.
      var balances = ServiceClientFactory.AccountingService.GetAccountsBalanceForDepartments(DateTime.Now, new List<DepartmentEntity> { department }).Execute();
      // 10 units at 100 plus 10 at 300 make 20 units costing 400, which is 20 each; the write-off
      // of 5 leaves 15 × 20 = 300. The unprocessed invoice is ignored and the other department's
      // store is filtered out.
      Assert.Equal(300m, balances.Single().Value);
      Assert.Equal(new Guid(MainStore), balances.Single().Key.Id);
      // As of a time when only the first invoice exists, with no department filter: just 10 units
      // costing 100 on the main store.
      var before = ServiceClientFactory.AccountingService.GetAccountsBalanceForDepartments(new DateTime(2026, 11, 2, 12, 0, 0), null).Execute();
      Assert.Equal(100m, before.Single().Value);
    }
    [Fact]
    public void TransferMovesCostAndInventoryBooksTheDifference()
    {
      // An invoice of 10 units for 100 on the main store, a transfer of 4 of them to the bar, then
      // a bar inventory that counts 3.
      Start(data: TestWorld.Data(documents: @"
  <IncomingInvoice Id='00000000-0000-0000-0000-000000001001' DateIncoming='2026-11-02T10:00:00' Processed='true'><Store ref='" + MainStore + @"' />
    <Items><DocumentItem Amount='10' Sum='100'><Product ref='00000000-0000-0000-0000-000000000301' /></DocumentItem></Items></IncomingInvoice>
  <InternalTransfer Id='00000000-0000-0000-0000-000000001002' DateIncoming='2026-11-03T10:00:00' Processed='true'><Store ref='" + MainStore + @"' /><StoreTo ref='" + BarStore + @"' />
    <Items><DocumentItem Amount='4'><Product ref='00000000-0000-0000-0000-000000000301' /></DocumentItem></Items></InternalTransfer>
  <IncomingInventory Id='00000000-0000-0000-0000-000000001003' DateIncoming='2026-11-04T10:00:00' Processed='true'><Store ref='" + BarStore + @"' />
    <Items><DocumentItem Amount='3'><Product ref='00000000-0000-0000-0000-000000000301' /></DocumentItem></Items></IncomingInventory>"));
      var balances = ServiceClientFactory.AccountingService.GetAccountsBalanceForDepartments(DateTime.Now, null).Execute()
                                         .ToDictionary(pair => pair.Key.Id, pair => pair.Value);
      // The average cost is 10 per unit, and 6 units remain on the main store: 6 × 10 = 60.
      Assert.Equal(60m, balances[new Guid(MainStore)]);
      // The bar received 4 × 10 = 40 by transfer, but the count of 3 books the one-unit
      // difference, leaving 3 × 10 = 30.
      Assert.Equal(30m, balances[new Guid(BarStore)]);
    }

    [Fact]
    public void EveryScreenOpensFromTheMenuOnTheShippedDataFile()
    {
      // Runs on the data file copied next to the test assembly instead of generated data.
      StartOn(ShippedData, "admin");
      var tabs = MainFormInstance.MainForm.Controls.OfType<TabControl>().Single();
      foreach (ToolStripItem item in MainFormInstance.MainForm.MainMenuStrip.Items)
      {
        // Each top-level menu item must open a tab that has the item's caption.
        item.PerformClick();
        Assert.Equal(item.Text, tabs.SelectedTab.Text);
      }
    }
  }
}
