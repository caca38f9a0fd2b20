/*
 * Opens the store balance screen from the main menu over a small data set and checks its two
 * views. The first is a product-by-store matrix; toggling the aggregate-balance check item
 * switches to a list of store/product balances with costs. Tests drive the criteria combos,
 * search, Excel export, the Actions button and row context menus. They then inspect invoices,
 * external orders and movement reports that open as main-window tabs. Open must run first: it
 * starts the test world and stores the control whose private fields F reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Invoices;
using ClosedXML.Excel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Brarovo.BackOffice.Tests.TestWorld;

namespace Brarovo.BackOffice.Tests
{
  /// <summary>Остатки товаров и продуктов и действия с отрицательными остатками, открытые из главного окна.</summary>
  public class StoreBalanceTests
  {
    private const string Caption = "Остатки товаров и продуктов";
    private StoreBalanceManager control;

    /// <summary>
    /// Day(15) is 15 days ago at 10:00 in sortable format; a negative value dates the document in
    /// the future, e.g. Day(-1) is tomorrow.
    /// </summary>
    private static string Day(int daysAgo)
    {
      return DateTime.Today.AddDays(-daysAgo).AddHours(10).ToString("s");
    }

    /// <summary>
    /// Each document gets a new random id, so calling Doc twice gives two separate processed
    /// documents.
    /// </summary>
    private static string Doc(string type, string store, int daysAgo, string items)
    {
      return "<" + type + " Id='" + Guid.NewGuid() + "' DateIncoming='" + Day(daysAgo) + "' Processed='true'><Store ref='" + store + "' /><Items>"
             + items + "</Items></" + type + ">";
    }

    /// <summary>
    /// Sum defaults to 0, which the writeoff items rely on.
    /// </summary>
    private static string Item(string product, decimal amount, decimal sum = 0)
    {
      return "<DocumentItem Amount='" + amount + "' Sum='" + sum + "'><Product ref='" + product + "' /></DocumentItem>";
    }

    /// <summary>
    /// Product ids used by Documents; Syrup is marked deleted there.
    /// </summary>
    private const string Cream = "00000000-0000-0000-0000-000000007101";
    private const string Sugar = "00000000-0000-0000-0000-000000007102";
    private const string Lemons = "00000000-0000-0000-0000-000000007103";
    private const string Syrup = "00000000-0000-0000-0000-000000007104";

    /// <summary>
    /// Сливки (срок годности 5 дней, мин. 2 / макс. 10 на основном): 4 на основном, пришли 15 дней назад.
    /// Сахар (основной 5/20, бар 5/8): 30 на основном, 2 в баре. Лимоны: -2 в баре (себестоимость -300).
    /// Сироп (удален): 3 в баре. Завтрашний приход сахара в остатки на сегодня не входит.
    /// </summary>
    private static string Documents(string extra = "")
    {
      // Worked balances: bar lemons 10 - 12 = -2, costed at 1500 / 10 × -2 = -300. Main sugar is
      // 30 for 2400 today, and becomes 130 for 10400 on a date of tomorrow. The extra documents
      // are appended after the standard ones.
      return @"
  <Role Id='00000000-0000-0000-0000-000000007031' Name='Закупщик'><Permissions><Value>CAN_CREATE_EXTERNAL_ORDERS</Value></Permissions></Role>
  <User Id='00000000-0000-0000-0000-000000007032' Login='buyer' Name='Сидоров'><Roles><Role ref='00000000-0000-0000-0000-000000007031' /></Roles></User>
  <MeasureUnit Id='00000000-0000-0000-0000-000000007001'><Name Local='кг' /></MeasureUnit>
  <Product Id='" + Cream + @"' Num='11' ShelfLifeDays='5' VatPercent='10'><Name Local='Сливки' /><MainUnit ref='00000000-0000-0000-0000-000000007001' />
    <StoreLevels><ProductStoreLevels Minimum='2' Maximum='10'><Store ref='" + MainStore + @"' /></ProductStoreLevels></StoreLevels></Product>
  <Product Id='" + Sugar + @"' Num='12'><Name Local='Сахар' /><MainUnit ref='00000000-0000-0000-0000-000000007001' />
    <StoreLevels><ProductStoreLevels Minimum='5' Maximum='20'><Store ref='" + MainStore + @"' /></ProductStoreLevels>
      <ProductStoreLevels Minimum='5' Maximum='8'><Store ref='" + BarStore + @"' /></ProductStoreLevels></StoreLevels></Product>
  <Product Id='" + Lemons + @"' Num='13' VatPercent='20'><Name Local='Лимоны' /><MainUnit ref='00000000-0000-0000-0000-000000007001' /></Product>
  <Product Id='" + Syrup + @"' Num='14' Deleted='true'><Name Local='Сироп' /></Product>
" + Doc("IncomingInvoice", MainStore, 15, Item(Cream, 4, 1200) + Item(Sugar, 30, 2400))
        + Doc("IncomingInvoice", BarStore, 14, Item(Lemons, 10, 1500) + Item(Syrup, 3, 900) + Item(Sugar, 2, 160))
        + Doc("WriteoffDocument", BarStore, 12, Item(Lemons, 12))
        + Doc("IncomingInvoice", MainStore, -1, Item(Sugar, 100, 8000)) + extra;
    }

    /// <summary>
    /// Opens as admin with Documents() unless another login or data set is given; calling it again
    /// restarts the world and replaces control.
    /// </summary>
    private StoreBalanceManager Open(string login = "admin", string data = null)
    {
      Start(login, data ?? TestWorld.Data(documents: Documents()));
      return control = OpenFromMenu<StoreBalanceManager>(Caption);
    }

    /// <summary>
    /// Reads a private field of the current control by name.
    /// </summary>
    private T F<T>(string name)
    {
      return Field<T>(control, name);
    }

    /// <summary>
    /// Main view of the private storeGrid; both the matrix and the list are read through it.
    /// </summary>
    private GridView View
    {
      get { return (GridView)F<BrarovoGrid>("storeGrid").MainView; }
    }

    private IEnumerable<int> Handles
    {
      get { return Enumerable.Range(0, View.DataRowCount); }
    }

    /// <summary>Строки списка остатков: "склад/продукт=количество/себестоимость".</summary>
    private List<string> ListRows()
    {
      // Sorted so assertions do not depend on grid order; counts keep up to three decimals and
      // costs two.
      return Handles.Select(h => (RecordByStore)View.GetRow(h)).Select(r => r.Store + "/" + r.Product + "=" + r.Count.ToString("0.###") + "/" + r.CostNorm.ToString("0.##"))
        .OrderBy(s => s).ToList();
    }

    /// <summary>Строки остатков по складам: "продукт: склад=количество; ...".</summary>
    private List<string> MatrixRows()
    {
      // Store columns are the visible ones tagged with a Store; a null cell value prints as empty
      // after '='.
      var stores = View.Columns.Where(c => c.Visible && c.Tag is Store).ToList();
      return Handles.Select(h => Name(h) + ": " + string.Join("; ", stores.Select(c => c.Caption + "=" + ((decimal?)View.GetRowCellValue(h, c))?.ToString("0.###"))))
        .OrderBy(s => s).ToList();
    }

    private void ShowList()
    {
      // Clicks the aggregate-balance check item; the tests call it once to switch from the matrix
      // to the list.
      F<BarCheckItem>("barCheckItemShowAggregateBalance").PerformClick();
    }

    private void Criteria(int balance, int deleted = 0)
    {
      // Sets indexes in the two filter combos. With these data, balance index 1 keeps only main
      // sugar, 2 only bar sugar and 3 only main cream; deleted index 1 drops syrup and 2 keeps
      // only syrup.
      F<ComboBoxEdit>("comboBoxBalanceFilter").SelectedIndex = balance;
      F<ComboBoxEdit>("comboDeletedFilter").SelectedIndex = deleted;
    }

    private string Name(int handle)
    {
      // Rows of both views implement INegativeStoreRecord, so the product name is read the same
      // way in either mode.
      return ((Brarovo.UI.Common.Controls.NegativeRemainsMenuBuilder.INegativeStoreRecord)View.GetRow(handle)).GetProduct().NameLocal;
    }

    private int Row(string product)
    {
      // First matching handle; throws if no visible row shows the product.
      return Handles.First(h => Name(h) == product);
    }

    /// <summary>Открывает меню кнопки "Действия" и возвращает его пункт.</summary>
    private BarItem Actions(string item)
    {
      // Clicking the button shows its popup menu; the menu is closed at once and the item is read
      // afterwards, keeping the state that showing the menu left on it.
      F<DropDownButton>("buttonActions").PerformClick();
      CloseMenu();
      return F<BarItem>(item);
    }

    /// <summary>Щелчок правой кнопкой по строке продукта: меню строки, возвращает его пункт.</summary>
    private BarItem RowMenu(string product, string item)
    {
      // Finds the first cell whose text equals the product, then sends a right-button down and up
      // 2 pixels inside it through the protected DataGridView handlers, invoked by reflection.
      var grid = F<BrarovoGrid>("storeGrid").Controls.OfType<DataGridView>().Single();
      Application.DoEvents();
      var found = grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(c => Convert.ToString(c.Value) == product);
      var cell = grid.GetCellDisplayRectangle(found.ColumnIndex, found.RowIndex, false);
      var args = new MouseEventArgs(MouseButtons.Right, 1, cell.X + 2, cell.Y + 2, 0);
      foreach (var method in new[] { "OnMouseDown", "OnMouseUp" })
      {
        typeof(DataGridView).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { args });
      }
      // The row menu is closed through the same popupMenuAction.
      CloseMenu();
      return F<BarItem>(item);
    }

    private void CloseMenu()
    {
      // PopupMenu keeps its ContextMenuStrip in a private field, which is null until the menu has
      // been built, hence the null check.
      var menu = (ContextMenuStrip)typeof(PopupMenu).GetField("menu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(F<PopupMenu>("popupMenuAction"));
      menu?.Close();
    }

    private static string Lines(IncomingInvoice invoice)
    {
      // Formats each item as number, store, product, amount, price and sum; a null price or sum
      // prints empty.
      return string.Join(" | ", invoice.Items.Cast<IncomingInvoiceItem>().Select(i =>
        i.Num + " " + i.Store + " " + i.Product + " " + i.Amount.ToString("0.###") + " " + i.Price?.ToString("0.##") + " " + i.Sum?.ToString("0.##")));
    }

    /// <summary>
    /// By default the matrix lists every product with a balance, including deleted syrup, with 0
    /// for stores holding none, while the list has no zero rows. Choosing tomorrow and Show adds
    /// the future receipt: 30 + 100 = 130 sugar and 2400 + 8000 = 10400. Reopening with no
    /// documents shows the no-data message, answered OK, and an empty matrix.
    /// </summary>
    [Fact]
    public void ShowListsBalancesPerProductAndPerStoreAndTellsWhenEmpty()
    {
      Open();
      Assert.Equal(new[] { "Лимоны: Бар=-2; Основной=0", "Сахар: Бар=2; Основной=30", "Сироп: Бар=3; Основной=0", "Сливки: Бар=0; Основной=4" }, MatrixRows());
      ShowList();
      Assert.Equal(new[] { "Бар/Лимоны=-2/-300", "Бар/Сахар=2/160", "Бар/Сироп=3/900", "Основной/Сахар=30/2400", "Основной/Сливки=4/1200" }, ListRows());
      F<DateEdit>("deDate").DateTime = DateTime.Today.AddDays(1);
      F<ActiveButton>("sbShow").PerformClick();
      Assert.Contains("Основной/Сахар=130/10400", ListRows());

      var dialogs = new Dialogs().Answer(DialogResult.OK);
      dialogs.Run(() => Open(data: TestWorld.Data(documents: "")));
      Assert.Equal(new[] { "Нет данных об остатках на выбранную дату." }, dialogs.Shown);
      Assert.Empty(MatrixRows());
    }

    [Fact]
    public void CriteriaSearchAndExcelLimitTheRows()
    {
      Open();
      ShowList();
      Criteria(1);
      Assert.Equal(new[] { "Основной/Сахар=30/2400" }, ListRows());
      Criteria(2);
      Assert.Equal(new[] { "Бар/Сахар=2/160" }, ListRows());
      Criteria(3);
      Assert.Equal(new[] { "Основной/Сливки=4/1200" }, ListRows());
      Criteria(0, 2);
      Assert.Equal(new[] { "Бар/Сироп=3/900" }, ListRows());
      Criteria(0, 1);
      Assert.Equal(4, ListRows().Count);
      F<SearchTextEdit>("searchTextEdit").Text = "лимон";
      Assert.Equal(new[] { "Бар/Лимоны=-2/-300" }, ListRows());

      // GetTempFileName creates an empty file; the added extension makes a new path, and Export
      // returns the name it actually wrote.
      var file = System.IO.Path.GetTempFileName() + ".xlsx";
      var excel = F<ExcelExportControl>("excelExportControl");
      file = ExcelExport.Export(new ExcelExportParams { DataSource = excel.DataSource, HeaderDetails = excel.HeaderDetails, FileName = file });
      using (var book = new XLWorkbook(file))
      {
        var text = string.Join("\n", book.Worksheet(1).RowsUsed().Select(r => string.Join("\t", r.CellsUsed().Select(c => c.GetString()))));
        // The header date uses the date edit's own display format; 13 is the lemons Num, grouped
        // under the bar store.
        Assert.Contains("Остатки на " + DateTime.Today.ToString(F<DateEdit>("deDate").Properties.DisplayFormat.FormatString), text);
        Assert.Contains("Склад: Бар\n13\tЛимоны", text);
        Assert.DoesNotContain("Сахар", text);
      }
    }

    /// <summary>
    /// In the matrix a criterion keeps whole rows but shows 0 in store cells that fail it: main for
    /// bar sugar, bar for main sugar. Search narrows further, and cream does not pass criterion 2,
    /// so nothing remains.
    /// </summary>
    [Fact]
    public void MatrixCriteriaShowOnlyMatchingStoreCells()
    {
      Open();
      Criteria(1);
      Assert.Equal(new[] { "Сахар: Бар=0; Основной=30" }, MatrixRows());
      Criteria(2);
      Assert.Equal(new[] { "Сахар: Бар=2; Основной=0" }, MatrixRows());
      F<SearchTextEdit>("searchTextEdit").Text = "слив";
      Assert.Empty(MatrixRows());
    }

    /// <summary>
    /// In the matrix Copy is not shown permanently in Actions, and selecting negative remains
    /// selects only the lemons row. Copying gives a bar header and a line with Num, name, unit and
    /// -2.000. Create invoice opens a new bar invoice for 2, the negated balance, at price and sum
    /// 0, and the with-cost variant is disabled in this mode.
    /// </summary>
    [Fact]
    public void NegativeRemainsFromActionsSelectCopyAndCreateInvoices()
    {
      Open();
      Assert.False(Actions("barButtonItemCopy").Visibility == BarItemVisibility.Always);
      Assert.True(Actions("barButtonItemSelectWithNegativeRemains").Enabled);
      F<BarItem>("barButtonItemSelectWithNegativeRemains").PerformClick();
      Assert.Equal(new[] { "Лимоны" }, View.GetSelectedRows().Select(Name));

      Actions("barButtonItemCopyNegative").PerformClick();
      var copied = Clipboard.GetText();
      Assert.Contains("Бар", copied.Split('\n')[0]);
      Assert.True(copied.Contains("13\tЛимоны\tкг\t-2.000\t-"), copied);

      Actions("barButtonItemCreateInvoice").PerformClick();
      var invoice = OpenedInvoice();
      Assert.Equal(DocumentStatus.NEW, invoice.Status);
      Assert.Equal("Бар", invoice.DefaultStore.NameLocal);
      Assert.Equal("1 Бар Лимоны 2 0 0", Lines(invoice));
      Assert.False(Actions("barButtonItemCreateInvoiceWithCost").Enabled);
    }

    /// <summary>
    /// In the list the row menu shows Copy, hides select-negative and enables invoice with cost.
    /// The price is cost per unit, -300 / -2 = 150, and the sum is 2 × 150 = 300. With lemons' 20%
    /// VAT this gives 150 / 1.2 = 125 and 250 without VAT. A sugar row has a positive balance, so
    /// its Create invoice is disabled.
    /// </summary>
    [Fact]
    public void RowMenuCopiesAndCreatesInvoiceWithCostsForSelectedRows()
    {
      Open();
      ShowList();
      Assert.Equal(BarItemVisibility.Always, RowMenu("Лимоны", "barButtonItemCopy").Visibility);
      Assert.Equal(BarItemVisibility.Never, F<BarItem>("barButtonItemSelectWithNegativeRemains").Visibility);
      Assert.True(F<BarItem>("barButtonItemCreateInvoiceWithCost").Enabled);
      F<BarItem>("barButtonItemCopy").PerformClick();
      Assert.Contains("Лимоны", Clipboard.GetText());

      F<BarItem>("barButtonItemCreateInvoiceWithCost").PerformClick();
      var invoice = OpenedInvoice();
      Assert.Equal("1 Бар Лимоны 2 150 300", Lines(invoice));
      var item = (IncomingInvoiceItem)invoice.Items[0];
      Assert.Equal(20m, item.NdsPercent);
      Assert.Equal(125m, item.PriceWithoutNds);
      Assert.Equal(250m, item.SumWithoutNds);

      Assert.False(RowMenu("Сахар", "barButtonItemCreateInvoice").Enabled);
    }

    /// <summary>
    /// Admin finds Replenish disabled, while buyer, whose role has CAN_CREATE_EXTERNAL_ORDERS, has
    /// it enabled with all list rows selected. The external order holds only bar sugar, 6, which
    /// equals the bar maximum 8 minus the balance 2.
    /// </summary>
    [Fact]
    public void ReplenishNeedsPermissionAndEndsInExternalOrder()
    {
      Open();
      Assert.False(Actions("barButtonItemShowReplenish").Enabled);

      Open("buyer");
      ShowList();
      View.SelectAll();
      Assert.True(Actions("barButtonItemShowReplenish").Enabled);
      F<BarItem>("barButtonItemShowReplenish").PerformClick();
      var tabs = MainWindow().Controls.OfType<TabControl>().Single();
      Assert.Equal("Внешний заказ", tabs.SelectedTab.Text);
      var order = ((KonturExternalOrderForm)tabs.SelectedTab.Controls[0]).Order;
      Assert.Equal(new[] { "Бар Сахар 6" }, order.Items.Select(i => i.Store + " " + i.Product + " " + i.Amount.ToString("0.###")));
    }

    /// <summary>
    /// Double-click is sent through the protected OnDoubleClick by reflection. Sugar is on both
    /// stores, so both reports are filtered to both stores; lemons are only in the bar, so only Бар
    /// is selected. Tab 0 is reselected before switching to the list.
    /// </summary>
    [Fact]
    public void DoubleClickAndRowMenuOpenGoodsAndProductMoveForTheRowProduct()
    {
      Open();
      View.FocusedRowHandle = Row("Сахар");
      var grid = F<BrarovoGrid>("storeGrid").Controls.OfType<DataGridView>().Single();
      typeof(DataGridView).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
      Assert.Equal("goods Сахар Бар,Основной", Opened());
      F<BarItem>("barButtonItemShowGoodsMove").PerformClick();
      Assert.Equal("goods Сахар Бар,Основной", Opened());
      F<BarItem>("barButtonItemShowProductMove").PerformClick();
      Assert.Equal("move Сахар Бар,Основной", Opened());
      Tabs.SelectedIndex = 0;
      ShowList();
      View.FocusedRowHandle = Row("Лимоны");
      F<BarItem>("barButtonItemShowProductMove").PerformClick();
      Assert.Equal("move Лимоны Бар", Opened());
    }

    private static TabControl Tabs
    {
      get { return MainWindow().Controls.OfType<TabControl>().Single(); }
    }

    /// <summary>Что открыла выбранная вкладка: оборотный баланс или движение товара, товар и склады отбора.</summary>
    private static string Opened()
    {
      // GoodsMove loads with a wait cursor; messages are pumped until the cursor clears or 30
      // seconds pass, then once more so the loaded values are in place. Any other page is read as
      // a product move report, whose product comes from the completion editor.
      var page = Tabs.SelectedTab.Controls[0];
      var goodsMove = page as GoodsMove;
      if (goodsMove != null)
      {
        var loaded = DateTime.Now.AddSeconds(30);
        while (goodsMove.UseWaitCursor && DateTime.Now < loaded)
        {
          Application.DoEvents();
        }
        Application.DoEvents();
      }
      var product = goodsMove != null ? Field<SearchTextEdit>(page, "searchTextEdit").Text : ((Product)Field<BrarovoCompletion>(page, "rcProduct").EditValue).NameLocal;
      var stores = Field<StoreSelectionControl>(page, "storeSelectionControl").SelectedItems;
      Assert.Equal(goodsMove != null ? "Расширенный оборотный баланс" : "Отчет без названия", Tabs.SelectedTab.Text);
      return (goodsMove != null ? "goods " : "move ") + product + " " + string.Join(",", stores.Select(store => store.NameLocal).OrderBy(name => name));
    }

    /// <summary>Накладная, открытая в выбранной вкладке (заголовок вкладки - ее заголовок).</summary>
    private static IncomingInvoice OpenedInvoice()
    {
      // IsType also checks that the page is exactly an IncomingInvoiceForm.
      var invoice = (IncomingInvoice)Assert.IsType<IncomingInvoiceForm>(Tabs.SelectedTab.Controls[0]).Value;
      Assert.Equal(invoice.DocumentFullCaption, Tabs.SelectedTab.Text);
      return invoice;
    }

    /// <summary>
    /// Each public call is made on a freshly opened control. Filtering to sugar in the main store
    /// leaves one row and one store column. Negative-only and aggregate-only switch to the list,
    /// leaving lemons and bar sugar respectively.
    /// </summary>
    [Fact]
    public void PublicCallsFilterNegativeAggregateAndDiagnoseMinimums()
    {
      Open();
      var main = EntityManagerStore("Основной");
      control.ShowStoreBalanceWithFilters(DateTime.Today, new[] { ProductNamed("Сахар") }, new[] { main });
      Assert.Equal(new[] { "Сахар: Основной=30" }, MatrixRows());

      Open();
      control.ShowOnlyNegativeBalances();
      Assert.Equal(new[] { "Бар/Лимоны=-2/-300" }, ListRows());

      Open();
      control.ShowOnlyAggregateBalance();
      Assert.Equal(new[] { "Бар/Сахар=2/160" }, ListRows());
      // The static diagnostic reports true with these data.
      Assert.True(StoreBalanceManager.LessThanMinValueDiagnostics());
    }

    /// <summary>
    /// The extra documents add 1 cream 2 days ago and write off 2 yesterday in the main store,
    /// which leaves 3. The expected 2 fits a writeoff taken from the oldest lot: 4 - 2 = 2 units
    /// from 15 days ago are past the 5-day shelf life, while the unit from 2 days ago is not.
    /// </summary>
    [Fact]
    public void ExpiredProductsCountOnlyRemainingLotsPastShelfLife()
    {
      Open(data: TestWorld.Data(documents: Documents(Doc("IncomingInvoice", MainStore, 2, Item(Cream, 1, 300)) + Doc("WriteoffDocument", MainStore, 1, Item(Cream, 2)))));
      var call = ServiceClientFactory.ProductsService.GetExpiredProducts(DateTime.Today, new HashSet<Store>(new[] { EntityManagerStore("Основной") }),
        new HashSet<Product>(Brarovo.Framework.Data.EntityManager.INSTANCE.GetAll<Product>()));
      // The test requires Call to return true before reading Value, which maps each store/product
      // pair to a quantity.
      var expired = new AsyncCallHelper<Dictionary<StoreProductPair, decimal>>();
      Assert.True(expired.Call(call));
      Assert.Equal(new[] { "Основной/Сливки=2" }, expired.Value.Select(p => p.Key.Store + "/" + p.Key.Product + "=" + p.Value.ToString("0.###")));
    }

    private static Form MainWindow()
    {
      // Main form whose tab control holds the documents and reports the tests open.
      return Brarovo.Framework.Common.MainFormInstance.MainForm;
    }

    private static Store EntityManagerStore(string name)
    {
      return Brarovo.Framework.Data.EntityManager.INSTANCE.GetAll<Store>().Single(s => s.NameLocal == name);
    }

    private static Product ProductNamed(string name)
    {
      return Brarovo.Framework.Data.EntityManager.INSTANCE.GetAll<Product>().Single(s => s.NameLocal == name);
    }
  }
}
