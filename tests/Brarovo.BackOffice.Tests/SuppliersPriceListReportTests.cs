/*
 * Exercises the supplier price-list report: which price-list items it shows for a date, how
 * deleted products and removed items appear, the delete and restore actions, opening a price list,
 * Excel export, and permission checks. Every test starts the program on PriceData appended to the
 * common TestWorld data, normally as the buyer user who holds CAN_CHANGE_PRICE_LISTS, and sets the
 * report date right after opening. Rows, Row and Select all read the banded view of the current
 * control, and Select also raises the popup handler so the menu items' enabled state is recomputed
 * before a test reads it. The last test queries the price-list service directly to pin down which
 * list is in effect on a given day.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using ClosedXML.Excel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;
using static Brarovo.BackOffice.Tests.TestWorld;

namespace Brarovo.BackOffice.Tests
{
  /// <summary>Отчет по прайс-листам поставщиков, открытый из главного окна.</summary>
  public class SuppliersPriceListReportTests
  {
    /// <summary>
    /// Top-level menu caption that opens the report tab.
    /// </summary>
    private const string Menu = "Прайс-листы поставщиков";
    /// <summary>
    /// These ids are reused inside PriceData and in the assertions, so they only need to match each
    /// other.
    /// </summary>
    private const string Supplier = "00000000-0000-0000-0011-000000000001";
    private const string Washed = "00000000-0000-0000-0011-000000000111";
    private const string CurrentList = "00000000-0000-0000-0011-000000000202";

    /// <summary>Поставщик с двумя прайс-листами по датам, скрытый поставщик, закупщик с правом на прайс-листы.</summary>
    private static readonly string PriceData = @"
  <Role Id='00000000-0000-0000-0011-000000000010' Name='Закупщик'><Permissions><Value>CAN_CHANGE_PRICE_LISTS</Value></Permissions></Role>
  <User Id='00000000-0000-0000-0011-000000000011' Login='buyer' Name='Закупщик'><Roles><Role ref='00000000-0000-0000-0011-000000000010' /></Roles></User>
  <User Id='" + Supplier + @"' Name='Овощебаза' />
  <User Id='00000000-0000-0000-0011-000000000003' Name='Скрытый' Visible='false' />
  <Product Id='" + Washed + @"' Num='ОБ-1' Type='OUTER'><Name Local='Картофель мытый' /></Product>
  <Product Id='00000000-0000-0000-0011-000000000112' Num='ОБ-2' Type='OUTER' Deleted='true'><Name Local='Картофель старый' /></Product>
  <Product Id='00000000-0000-0000-0011-000000000113' Num='ОБ-3' Type='OUTER'><Name Local='Молоко фермерское' /></Product>
  <SupplierPriceList Id='00000000-0000-0000-0011-000000000201' DateFrom='2026-01-01' DateTo='2026-06-30'><Supplier ref='" + Supplier + @"' />
    <Items><SupplierPriceListItem CostPrice='24'><SupplierProduct ref='" + Washed + @"' /><NativeProduct ref='00000000-0000-0000-0000-000000000301' /></SupplierPriceListItem></Items></SupplierPriceList>
  <SupplierPriceList Id='" + CurrentList + @"' DateFrom='2026-07-01'><Supplier ref='" + Supplier + @"' />
    <Items><SupplierPriceListItem CostPrice='28.5'><SupplierProduct ref='" + Washed + @"' /><NativeProduct ref='00000000-0000-0000-0000-000000000301' /></SupplierPriceListItem>
      <SupplierPriceListItem CostPrice='60'><SupplierProduct ref='00000000-0000-0000-0011-000000000112' /><NativeProduct ref='00000000-0000-0000-0000-000000000301' /></SupplierPriceListItem>
      <SupplierPriceListItem CostPrice='80' Deleted='true'><SupplierProduct ref='00000000-0000-0000-0011-000000000113' /><NativeProduct ref='00000000-0000-0000-0000-000000000302' /></SupplierPriceListItem></Items></SupplierPriceList>
  <SupplierPriceList Id='00000000-0000-0000-0011-000000000204' DateFrom='2026-01-01'><Supplier ref='00000000-0000-0000-0011-000000000003' />
    <Items><SupplierPriceListItem CostPrice='1'><SupplierProduct ref='" + Washed + @"' /><NativeProduct ref='00000000-0000-0000-0000-000000000301' /></SupplierPriceListItem></Items></SupplierPriceList>";

    /// <summary>
    /// Report from the latest Open call; every helper reads from it.
    /// </summary>
    private SuppliersPriceListReport control;

    /// <summary>
    /// Uses PriceData unless other data is given. The date is set after opening, and on it the
    /// open-ended later list is the one in effect.
    /// </summary>
    private SuppliersPriceListReport Open(string login = "buyer", string data = null)
    {
      Start(login, data ?? TestWorld.Data(documents: PriceData));
      control = OpenFromMenu<SuppliersPriceListReport>(Menu);
      SetDate(new DateTime(2026, 12, 10));
      return control;
    }

    /// <summary>
    /// Read anew each time, so it always belongs to the current control.
    /// </summary>
    private BrarovoBandedGridView View => Field<BrarovoBandedGridView>(control, "gridView");

    private T Item<T>(string name) => Field<T>(control, name);

    /// <summary>
    /// Setting EditValue alone makes the report reload for the new date, which the date test relies
    /// on (no refresh follows it).
    /// </summary>
    private void SetDate(DateTime date) => Field<BrarovoDateEdit>(control, "dateEditDate").EditValue = date;

    /// <summary>Показанные строки: код продукта поставщика, поставщик, наш продукт, цена.</summary>
    private List<string> Rows()
    {
      // One line per shown row: supplier product code, supplier, our product and cost, joined by
      // spaces.
      return Enumerable.Range(0, View.DataRowCount).Select(handle => View.GetRow(handle))
        .Select(row => string.Join(" ", Prop(row, "SupplierProductCode"), Prop(row, "Supplier"), Prop(row, "InternalProduct"), Prop(row, "Cost"))).ToList();
    }

    private object Row(string code)
    {
      // Single throws when the code is missing or shown twice, so the lookup also works as an
      // assertion.
      return Enumerable.Range(0, View.DataRowCount).Select(handle => View.GetRow(handle)).Single(row => (string)Prop(row, "SupplierProductCode") == code);
    }

    /// <summary>Выделяет строку с этим кодом и открывает меню действий.</summary>
    private void Select(string code)
    {
      // The same lookup as Row, but it yields the handle instead of the row.
      var handle = Enumerable.Range(0, View.DataRowCount).Single(h => (string)Prop(View.GetRow(h), "SupplierProductCode") == code);
      // Clears any earlier selection so that the menu actions apply to this row alone.
      View.ClearSelection();
      View.FocusedRowHandle = handle;
      View.SelectRow(handle);
      // Calls the popup handler directly, so item states are computed for the selection without
      // showing the menu.
      Call(control, "popupMenu_Popup", null, EventArgs.Empty);
    }

    /// <summary>
    /// The check item filters at once, with no refresh needed.
    /// </summary>
    private void ShowDeleted(bool show) => Item<BarCheckItem>("barCheckItemShowDeleted").Checked = show;

    [Fact]
    public void ListsItemsInEffectOnDateAndReloadsOnRefreshAndNewDate()
    {
      Open();
      // On the set date the later list gives 28.5. ОБ-2's product is deleted, ОБ-3's item is
      // deleted, and the hidden supplier is left out, so one row remains.
      Assert.Equal(new[] { "ОБ-1 Овощебаза Картофель 28.5" }, Rows());
      Assert.Equal("Товар поставщика", Prop(Row("ОБ-1"), "SupplierProductType").ToString());

      // Inside the older list's range, its price of 24 applies instead.
      SetDate(new DateTime(2026, 5, 1));
      Assert.Equal(new[] { "ОБ-1 Овощебаза Картофель 24" }, Rows());

      var washed = (Product)EntityManager.INSTANCE.GetEntity(new Guid(Washed));
      // The product is deleted through the products service outside the report; its row disappears
      // once Refresh reloads.
      ServiceClientFactory.ProductsService.DeleteProductsAndGroups(new List<Product> { washed }, new List<ProductGroup>()).Execute();
      Item<ActiveButton>("simpleButtonRefresh").PerformClick();
      Assert.Empty(Rows());
    }

    [Fact]
    public void ShowDeletedShowsRemovedItemsAndProductsStruckOut()
    {
      Open();
      ShowDeleted(true);
      // With deleted rows shown, all three items of the current list appear.
      Assert.Equal(3, Rows().Count);
      // The removed-from-price column is visible only while deleted rows are shown.
      Assert.True(Item<BrarovoBandedGridColumn>("columnRemovedFromPrice").Visible);
      // Asks the screen's private formatter whether the cell of a given column and row is drawn
      // struck out.
      var strikeOut = new Func<string, string, bool>((column, code) =>
        (bool)Call(control, "IsStrikeOutCellValue", Item<BrarovoBandedGridColumn>(column), Row(code)));
      // For a deleted supplier product, its product cell is struck out but its price is not.
      Assert.True(strikeOut("columnSupplierProduct", "ОБ-2"));
      Assert.False(strikeOut("columnCost", "ОБ-2"));
      // For an item removed from the list, the price cell is struck out.
      Assert.True(strikeOut("columnCost", "ОБ-3"));
      // A live item on a live product is drawn normally.
      Assert.False(strikeOut("columnSupplierProduct", "ОБ-1"));

      ShowDeleted(false);
      // Hiding deleted rows again leaves only the live item and hides the column.
      Assert.Equal(new[] { "ОБ-1 Овощебаза Картофель 28.5" }, Rows());
      Assert.False(Item<BrarovoBandedGridColumn>("columnRemovedFromPrice").Visible);
    }

    [Fact]
    public void DeletesAndRestoresSupplierProductAfterConfirmation()
    {
      Open();
      Select("ОБ-1");
      // For a live product, only delete is enabled.
      Assert.True(Item<BarButtonItem>("barButtonItemDeleteSupplierProduct").Enabled);
      Assert.False(Item<BarButtonItem>("barButtonItemUnDeleteSupplierProduct").Enabled);
      var refused = new Dialogs().Answer(DialogResult.No);
      // Answering No keeps both the product and its row.
      refused.Run(() => Item<BarButtonItem>("barButtonItemDeleteSupplierProduct").PerformClick());
      Assert.Equal(new[] { "Вы уверены, что хотите удалить выбранные продукты поставщика?" }, refused.Shown);
      Assert.Single(Rows());

      // Answering Yes deletes the supplier product entity itself, not only the row.
      new Dialogs().Answer(DialogResult.Yes).Run(() => Item<BarButtonItem>("barButtonItemDeleteSupplierProduct").PerformClick());
      Assert.Empty(Rows());
      Assert.True(EntityManager.INSTANCE.GetEntity(new Guid(Washed)).Deleted);

      ShowDeleted(true);
      // With deleted rows shown, the deleted product reappears and now offers restore.
      Select("ОБ-1");
      Assert.True(Item<BarButtonItem>("barButtonItemUnDeleteSupplierProduct").Enabled);
      Item<BarButtonItem>("barButtonItemUnDeleteSupplierProduct").PerformClick();
      // The restore clears both the row flag and the entity's Deleted flag.
      Assert.False((bool)Prop(Row("ОБ-1"), "IsRemovedSupplierProduct"));
      Assert.False(EntityManager.INSTANCE.GetEntity(new Guid(Washed)).Deleted);
    }

    [Fact]
    public void DeletesFromAndRestoresIntoPriceList()
    {
      Open();
      Select("ОБ-1");
      var confirm = new Dialogs().Answer(DialogResult.Yes);
      // The confirmation may carry more text after this sentence, hence StartsWith.
      confirm.Run(() => Item<BarButtonItem>("barButtonItemDeleteFromPriceList").PerformClick());
      Assert.StartsWith("Вы уверены, что хотите удалить продукт из прайс-листа?", confirm.Shown.Single());
      Assert.Empty(Rows());

      ShowDeleted(true);
      // After a reload with deleted rows shown, ОБ-1 is marked as removed from the price list.
      Item<ActiveButton>("simpleButtonRefresh").PerformClick();
      Assert.True((bool)Prop(Row("ОБ-1"), "IsRemovedFromPrice"));
      // ОБ-3 is already removed from the list, so only restore is enabled for it.
      Select("ОБ-3");
      Assert.True(Item<BarButtonItem>("barButtonItemUnDeleteFromPriceList").Enabled);
      Assert.False(Item<BarButtonItem>("barButtonItemDeleteFromPriceList").Enabled);
      Item<BarButtonItem>("barButtonItemUnDeleteFromPriceList").PerformClick();

      ShowDeleted(false);
      // ОБ-3 is back at 80, while ОБ-1, now removed from the price list, stays hidden.
      Assert.Equal(new[] { "ОБ-3 Овощебаза Молоко 80" }, Rows());
    }

    [Fact]
    public void OpensSupplierPriceListFromMenuAndDoubleClick()
    {
      Open();
      Select("ОБ-1");
      // Opens a tab whose value is the current list of the row's supplier, holding all three items
      // including deleted ones.
      Item<BarButtonItem>("barButtonItemOpenPricelist").PerformClick();
      var tabs = MainFormInstance.MainForm.Controls.OfType<TabControl>().Single();
      var view = (PlainObjectView)tabs.SelectedTab.Controls[0];
      Assert.Equal("Прайс-лист: Овощебаза", tabs.SelectedTab.Text);
      Assert.Equal(new Guid(CurrentList), ((SupplierPriceList)view.Value).Id);
      Assert.Equal(3, ((SupplierPriceList)view.Value).Items.Count);

      // Goes back to the report tab and closes the price-list tab, so the double-click can be
      // checked on its own.
      tabs.SelectedIndex = 0;
      tabs.TabPages.Remove(tabs.TabPages[1]);
      var grid = Field<BrarovoGrid>(control, "gridControl");
      // Lets the grid lay out before row rectangles are read.
      Application.DoEvents();
      var table = grid.Controls.OfType<DataGridView>().Single();
      // The table row is the focused handle plus one; the point is 20 pixels in from the left, at
      // mid-height.
      var cell = table.GetRowDisplayRectangle(View.FocusedRowHandle + 1, false);
      // The double-click handler gets plain EventArgs with no position, so the test moves the real
      // cursor onto the row first.
      Cursor.Position = table.PointToScreen(new System.Drawing.Point(cell.X + 20, cell.Y + cell.Height / 2));
      Call(control, "gridView_DoubleClick", View, EventArgs.Empty);
      // The double-click opens another price-list tab.
      Assert.IsType<PlainObjectView>(tabs.SelectedTab.Controls[0]);
    }

    [Fact]
    public void ExcelWritesShownRowsWithYesNoTexts()
    {
      Open();
      ShowDeleted(true);
      var file = Path.Combine(Path.GetTempPath(), "pricelist-" + Guid.NewGuid() + ".xlsx");
      // The export shows a form; its controls are collected through all nesting levels so the file
      // name box can be found anywhere inside it.
      new Dialogs().Then<Form>(form =>
      {
        var controls = new List<Control>();
        Action<Control> collect = null;
        collect = parent => { foreach (Control child in parent.Controls) { controls.Add(child); collect(child); } };
        collect(form);
        // Only an exact ComboBox with an editable drop-down is taken as the file name box, so
        // derived combo types are skipped.
        controls.OfType<ComboBox>().First(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
        ((Button)form.AcceptButton).PerformClick();
      }).Run(() => Item<ExcelExportControl>("excelExportControl").Controls.OfType<SimpleButton>().Single().PerformClick());
      using (var book = new XLWorkbook(file))
      {
        // Each used row becomes its cell texts joined with "|", with empty cells kept as empty
        // strings.
        var cells = book.Worksheet(1).RangeUsed().Rows().Select(row => string.Join("|", row.Cells().Select(c => c.GetString()))).ToList();
        // A header row plus the three rows shown while deleted items are visible.
        Assert.Equal(4, cells.Count);
        // Boolean columns are written as Да/Нет texts and prices with two decimals.
        Assert.Equal("ОБ-2|Картофель старый|Товар поставщика|Да|Овощебаза||60.00|Нет||Картофель|Нет", cells[2]);
        Assert.EndsWith("|80.00|Да||Молоко|Нет", cells[3]);
      }
      // The removed-from-price column is bound to the IsRemovedFromPrice property.
      Assert.Equal("IsRemovedFromPrice", Item<BrarovoBandedGridColumn>("columnRemovedFromPrice").FieldName);
      File.Delete(file);
    }

    [Fact]
    public void WithoutPriceListPermissionChangesAreDisabledAndRefusedByServer()
    {
      // The admin role holds only CAN_EDIT_CONFIGURATION, not the price-list permission.
      Open("admin");
      Select("ОБ-1");
      // Opening a price list stays allowed, while all four change actions are disabled.
      Assert.True(Item<BarButtonItem>("barButtonItemOpenPricelist").Enabled);
      foreach (var name in new[] { "barButtonItemDeleteSupplierProduct", "barButtonItemUnDeleteSupplierProduct", "barButtonItemDeleteFromPriceList", "barButtonItemUnDeleteFromPriceList" })
      {
        Assert.False(Item<BarButtonItem>(name).Enabled, name);
      }
      // Bypasses the screen: loads the lists in effect and marks every item of the visible
      // supplier's list as deleted.
      var list = SupplierPriceRepository.Instance.GetAllPrices(control, new DateTime(2026, 12, 10)).Single(l => l.Supplier.Name == "Овощебаза");
      list.Items.ForEach(item => item.Deleted = true);
      var error = new Dialogs().Answer(DialogResult.OK);
      // The save returns false, and the server's refusal is shown as one message naming the
      // missing permission.
      error.Run(() => Assert.False(SupplierPriceRepository.Instance.SaveOrUpdatePriceList(control, new List<SupplierPriceList> { list }, false, true)));
      Assert.Equal(new[] { "Недостаточно прав: CAN_CHANGE_PRICE_LISTS" }, error.Shown);
    }

    [Fact]
    public void PriceListInEffectIsLatestStartedNotEndedOneOfVisibleSuppliersOnly()
    {
      // Adds a list for the same supplier whose start and end both fall inside the open-ended
      // list's period.
      Start("buyer", TestWorld.Data(documents: PriceData + @"
  <SupplierPriceList Id='00000000-0000-0000-0011-000000000205' DateFrom='2026-08-01' DateTo='2026-08-31'><Supplier ref='" + Supplier + @"' /></SupplierPriceList>"));
      // Lists in effect at 18:00 on a given day, as supplier plus start month-day, sorted for a
      // stable comparison.
      Func<int, int, int, List<string>> lists = (y, m, d) => ServiceClientFactory.SupplierPriceListService.GetAllPrices(new DateTime(y, m, d, 18, 0, 0)).Execute()
        .Select(list => list.Supplier + " " + list.DateFrom.ToString("MM-dd")).OrderBy(s => s).ToList();
      // Before any list starts, nothing is in effect.
      Assert.Empty(lists(2025, 12, 31));
      // On the older list's last day it still applies at that hour, so its end day counts as
      // included.
      Assert.Equal(new[] { "Овощебаза 01-01", "Скрытый 01-01" }, lists(2026, 6, 30));
      // Inside the added list's range, the added list wins over the open-ended one because it
      // started later.
      Assert.Equal(new[] { "Овощебаза 08-01", "Скрытый 01-01" }, lists(2026, 8, 31));
      // Once the added list ends, the open-ended list applies again. The hidden supplier's list is
      // returned by the service on every day checked.
      Assert.Equal(new[] { "Овощебаза 07-01", "Скрытый 01-01" }, lists(2026, 9, 1));

      Open(data: TestWorld.Data(documents: PriceData));
      // The report itself still leaves out the hidden supplier's rows.
      Assert.DoesNotContain(Rows(), row => row.Contains("Скрытый"));
    }
  }
}
