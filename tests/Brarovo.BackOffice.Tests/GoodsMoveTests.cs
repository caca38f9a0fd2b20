/*
 * Drives the extended turnover balance report end to end. Most tests start the back office on the
 * November 2026 document set, open the report tab from the main menu, and work its private
 * controls by field name: they refresh, switch views, toggle columns, print and export. Open and
 * Refresh both block in Wait until the control drops its wait cursor, so assertions only see
 * finished loads. Rows and Cell flatten grid records into "product value value" strings. Compute,
 * Value and Names call the store reports service directly, so balances and filters can be checked
 * on the raw StoreTurnoverReport. The control field is set by Open or by a test and is read by
 * every helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Reports.GoodsMove;
using ClosedXML.Excel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Xunit;
using static Brarovo.BackOffice.Tests.TestWorld;

namespace Brarovo.BackOffice.Tests
{
  /// <summary>Расширенный оборотный баланс (GoodsMove), открытый из главного окна.</summary>
  public class GoodsMoveTests
  {
    /// <summary>
    /// Same text is the main-menu item opened by OpenFromMenu and the tab caption passed to
    /// GoodsMoveTab.
    /// </summary>
    private const string Caption = "Расширенный оборотный баланс";
    /// <summary>
    /// Ids spliced into Documents so every reference to the carrot product and to the vegetable
    /// supplier points at the same entity.
    /// </summary>
    private const string Carrot = "00000000-0000-0000-0000-000000000304";
    private const string Supplier = "00000000-0000-0000-0000-000000000031";

    /// <summary>
    /// Ноябрь 2026: сок приходит в бар (20 л на 3000, НДС 20%) и 2 л списываются; морковь (остаток 50 кг на 2500) продается (10),
    /// перемещается в бар (5) и по инвентаризации не хватает 5; картофель (100 на 3000) возвращается поставщику (10) и продается по накладной (20).
    /// </summary>
    private static readonly string Documents = @"
  <MeasureUnit Id='00000000-0000-0000-0000-000000000401'><Name Local='кг' /></MeasureUnit>
  <ProductCategory Id='00000000-0000-0000-0000-000000000411'><Name Local='Овощи' /></ProductCategory>
  <ProductCategory Id='00000000-0000-0000-0000-000000000412'><Name Local='Напитки' /></ProductCategory>
  <Product Id='" + Carrot + @"' Num='04' SalePrice='80'><Name Local='Морковь' /><MainUnit ref='00000000-0000-0000-0000-000000000401' />
    <Category ref='00000000-0000-0000-0000-000000000411' /></Product>
  <Product Id='00000000-0000-0000-0000-000000000305' Num='05' SalePrice='250'><Name Local='Сок' /><Category ref='00000000-0000-0000-0000-000000000412' /></Product>
  <User Id='" + Supplier + @"' Name='Овощебаза' Supplier='true' />
  <User Id='00000000-0000-0000-0000-000000000032' Name='Напитки' Supplier='true' />
  <IncomingInvoice Id='00000000-0000-0000-0000-000000001001' DateIncoming='2026-10-01T10:00:00' Processed='true'>
    <Store ref='" + MainStore + @"' /><Counteragent ref='" + Supplier + @"' />
    <Items><DocumentItem Amount='50' Sum='2500' NdsPercent='10'><Product ref='" + Carrot + @"' /></DocumentItem>
      <DocumentItem Amount='100' Sum='3000'><Product ref='00000000-0000-0000-0000-000000000301' /></DocumentItem></Items></IncomingInvoice>
  <IncomingInvoice Id='00000000-0000-0000-0000-000000001002' DateIncoming='2026-11-05T10:00:00' Processed='true'>
    <Store ref='" + BarStore + @"' /><Counteragent ref='00000000-0000-0000-0000-000000000032' />
    <Items><DocumentItem Amount='20' Sum='3000' NdsPercent='20'><Product ref='00000000-0000-0000-0000-000000000305' /></DocumentItem></Items></IncomingInvoice>
  <SalesDocument Id='00000000-0000-0000-0000-000000001003' DateIncoming='2026-11-06T10:00:00' Processed='true'><Store ref='" + MainStore + @"' />
    <Items><DocumentItem Amount='10'><Product ref='" + Carrot + @"' /></DocumentItem></Items></SalesDocument>
  <InternalTransfer Id='00000000-0000-0000-0000-000000001004' DateIncoming='2026-11-07T10:00:00' Processed='true'>
    <Store ref='" + MainStore + @"' /><StoreTo ref='" + BarStore + @"' />
    <Items><DocumentItem Amount='5'><Product ref='" + Carrot + @"' /></DocumentItem></Items></InternalTransfer>
  <WriteoffDocument Id='00000000-0000-0000-0000-000000001005' DateIncoming='2026-11-08T10:00:00' Processed='true'><Store ref='" + BarStore + @"' />
    <Items><DocumentItem Amount='2'><Product ref='00000000-0000-0000-0000-000000000305' /></DocumentItem></Items></WriteoffDocument>
  <IncomingInventory Id='00000000-0000-0000-0000-000000001006' DateIncoming='2026-11-09T10:00:00' Processed='true'><Store ref='" + MainStore + @"' />
    <Items><DocumentItem Amount='30'><Product ref='" + Carrot + @"' /></DocumentItem></Items></IncomingInventory>
  <ReturnedInvoice Id='00000000-0000-0000-0000-000000001007' DateIncoming='2026-11-10T10:00:00' Processed='true'>
    <Store ref='" + MainStore + @"' /><Counteragent ref='" + Supplier + @"' />
    <Items><DocumentItem Amount='10'><Product ref='00000000-0000-0000-0000-000000000301' /></DocumentItem></Items></ReturnedInvoice>
  <OutgoingInvoice Id='00000000-0000-0000-0000-000000001008' DateIncoming='2026-11-11T10:00:00' Processed='true'><Store ref='" + MainStore + @"' />
    <Items><DocumentItem Amount='20'><Product ref='00000000-0000-0000-0000-000000000301' /></DocumentItem></Items></OutgoingInvoice>
  <IncomingInvoice Id='00000000-0000-0000-0000-000000001009' DateIncoming='2026-12-01T10:00:00' Processed='true'><Store ref='" + MainStore + @"' />
    <Items><DocumentItem Amount='10' Sum='600'><Product ref='" + Carrot + @"' /></DocumentItem></Items></IncomingInvoice>";

    /// <summary>
    /// Report tab under test; every helper below reads from it, so it must be assigned before they
    /// run.
    /// </summary>
    private GoodsMove control;

    /// <summary>
    /// serverType picks the data flavour; CHAIN is used to check that RMS-only actions are
    /// disabled.
    /// </summary>
    private GoodsMove Open(string serverType = "RMS")
    {
      // Remembered column toggles are cleared before start, so the NDS and amount switches begin
      // from their defaults and not from what a previous test stored.
      Config.GoodsMoveShowNds = null;
      Config.GoodsMoveShowAmount = null;
      Start("admin", TestWorld.Data(serverType, Documents));
      control = OpenFromMenu<GoodsMove>(Caption);
      // The first load runs in the background; wait for it before anything reads the grid.
      Wait(() => !control.UseWaitCursor);
      return control;
    }

    /// <summary>Обрабатывает события окна, пока условие не выполнится.</summary>
    private static void Wait(Func<bool> condition)
    {
      // Polls with a 30 second deadline; the Assert fails with the message once time runs out.
      var until = DateTime.Now.AddSeconds(30);
      while (!condition())
      {
        Assert.True(DateTime.Now < until, "Не дождались окончания загрузки отчета");
        // Pumping messages lets completion callbacks that the background load posts to the UI
        // thread actually run.
        Application.DoEvents();
        Thread.Sleep(5);
      }
      // One more pump after the condition holds, so grid updates queued by the last callback are
      // applied before asserting.
      Application.DoEvents();
    }

    /// <summary>
    /// Defaults to the whole of November 2026, so the October invoice becomes the opening balance
    /// and the December one is left out.
    /// </summary>
    private void Refresh(string from = "2026-11-01", string to = "2026-11-30")
    {
      control.DateFrom = DateTime.Parse(from);
      control.DateTo = DateTime.Parse(to);
      // The private refresh button is clicked rather than a method called, so the control's own
      // period validation and message run.
      Field<ActiveButton>(control, "sbRefresh").PerformClick();
      Wait(() => !control.UseWaitCursor);
    }

    private ReportControl Report
    {
      get { return Field<ReportControl>(control, "reportControl"); }
    }

    /// <summary>Показанные строки: товар и значения колонок с этими кодами.</summary>
    private List<string> Rows(params string[] codes)
    {
      // The product column always comes first. For example, Rows("invoice_amount", "end_amount")
      // for juice gives "Сок 20 18".
      return Report.GridControl.GetRows<ReportControlRecord>()
        .Select(record => string.Join(" ", new[] { "product" }.Concat(codes).Select(code => Cell(record, code))))
        .ToList();
    }

    private static string Cell(object record, string code)
    {
      // TypeDescriptor is used instead of plain reflection, so properties the record exposes
      // through its type descriptor are found. An unknown code yields null and then an empty cell.
      var property = TypeDescriptor.GetProperties(record)[code];
      var value = property == null ? null : property.GetValue(record);
      // Decimals print with at most two fractional digits, so 2500.00 shows as "2500" and -0.5 as
      // "-0.5".
      return value is decimal ? ((decimal)value).ToString("0.##") : Convert.ToString(value);
    }

    private void Menu(string item)
    {
      // The popup's BeforePopup handler runs first, so item states are computed as when the menu
      // really opens; then the item is clicked.
      Call(control, "popupMenuActions_BeforePopup", null, new CancelEventArgs());
      Field<BarButtonItem>(control, item).PerformClick();
    }

    /// <summary>Открытое окно печатной формы (закрывается).</summary>
    private static T Preview<T>() where T : PrintTemplateContainer
    {
      // Takes the most recently opened preview, closes it, and checks the template type. The
      // template reference stays readable after Close.
      var form = Application.OpenForms.OfType<PrintTemplatePreviewForm>().Last();
      form.Close();
      return Assert.IsType<T>(form.Template);
    }

    private static IStoreReportsService Server
    {
      get { return ServiceClientFactory.StoreReportsService; }
    }

    /// <summary>
    /// With no stores given, both main and bar are used. A null category or counteragent is passed
    /// as null, meaning no filter; extended selects the longer set of movement kinds.
    /// </summary>
    private static StoreTurnoverReport Compute(bool extended, string category = null, User counteragent = null, params string[] stores)
    {
      var storeIds = stores.Length > 0 ? stores : new[] { MainStore, BarStore };
      return Server.GetStoreTurnoverReport(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30),
        EntityManager.INSTANCE.GetAll<Store>().Where(store => storeIds.Contains(store.Id.ToString())).ToList(),
        counteragent == null ? null : new List<User> { counteragent },
        category == null ? null : EntityManager.INSTANCE.GetAll<ProductCategory>().Single(c => c.NameLocal == category), extended).Execute();
    }

    private static decimal? Value(StoreTurnoverReport report, string product, string code)
    {
      // Single throws if the product is missing or appears twice, so this also checks that there
      // is one row per product.
      var row = report.Rows.Single(r => ((Product)report.GetValue(r, report.ProductColumn)).NameLocal == product);
      return report.GetDecimal(row, report.Columns.OfType<ReportColumn>().Single(c => c.Code == code));
    }

    private static IEnumerable<string> Names(StoreTurnoverReport report)
    {
      return report.Rows.Select(row => ((Product)report.GetValue(row, report.ProductColumn)).NameLocal);
    }

    /// <summary>
    /// Carrot: 50 kg opening at 50 each; sale -10 = -500; stock counted 30 of an expected 35 gives
    /// shortage -5 = -250; closing 35 = 1750. Potato: the return folds into the invoice columns
    /// (-10, -300) and the outgoing invoice into sales (-20, -600), closing 70 = 2100. Juice: 20
    /// received for 3000, writeoff -2, closing 18 at 150 = 2700. The December invoice falls outside
    /// the period.
    /// </summary>
    [Fact]
    public void RefreshShowsProductsWithOpeningMovementsAndClosingAndRefusesReversedPeriod()
    {
      Open();
      Refresh();
      Assert.Equal(new[]
      {
        "Картофель 100 3000 -10 -300 -20 -600 0 0 0 70 2100",
        "Морковь 50 2500 0 0 -10 -500 0 -5 -250 35 1750",
        "Сок 0 0 20 3000 0 0 -2 0 0 18 2700"
      }, Rows("start_amount", "start_sum", "invoice_amount", "invoice_sum", "sales_amount", "sales_sum", "writeoff_amount",
        "inventoryShortage_amount", "inventoryShortage_sum", "end_amount", "end_sum"));

      // Filtering to the drinks category leaves only juice.
      Field<BrarovoCompletion>(control, "rcCategory").EditValue = EntityManager.INSTANCE.GetAll<ProductCategory>().Single(c => c.NameLocal == "Напитки");
      Refresh();
      Assert.Equal(new[] { "Сок 20 18" }, Rows("invoice_amount", "end_amount"));

      // A reversed period is refused with one OK message; carriage returns are stripped so the
      // text compares the same on any newline style.
      var messages = new Dialogs().Answer(DialogResult.OK);
      messages.Run(() => Refresh("2026-11-30", "2026-11-01"));
      Assert.Equal(new[] { "Неверный период отчета.\nДата начала должна быть меньше или равна дате окончания отчета." },
        messages.Shown.Select(text => text.Replace("\r", "")));
    }

    [Fact]
    public void ViewsShowTheirKindsTogglesHideVatAndSumsAndSearchFilters()
    {
      Open();
      Refresh();
      // The default view lists inventory surplus but has no separate outgoing invoice column.
      var codes = Report.MainView.Columns.Select(column => column.FieldName).ToList();
      Assert.Contains("inventorySurplus_amount", codes);
      Assert.DoesNotContain("outgoingInvoice_amount", codes);

      // The second view splits outgoing invoices and returns out of sales: potato shows -20 and
      // -10 apart, and inventory surplus is dropped.
      Field<ComboBoxEdit>(control, "comboBoxView").SelectedIndex = 1;
      Wait(() => !control.UseWaitCursor);
      Assert.Equal(new[] { "Картофель 0 -20 -10", "Морковь -10 0 0", "Сок 0 0 0" }, Rows("sales_amount", "outgoingInvoice_amount", "returned_amount"));
      Assert.DoesNotContain("inventorySurplus_amount", Report.MainView.Columns.Select(column => column.FieldName));

      // Turning NDS off hides the NDS columns, keeps the sums and disables the print-with-taxes
      // action.
      var nds = Field<BarCheckItem>(control, "barCheckItemShowNds");
      nds.PerformClick();
      Wait(() => !control.UseWaitCursor);
      Func<string, bool> visible = code => Report.MainView.Columns.Single(column => column.FieldName == code).Visible;
      Assert.False(visible("invoice_nds"));
      Assert.True(visible("invoice_sum"));
      Assert.False(Field<BarButtonItem>(control, "barButtonItemPrintWithTaxes").Enabled);

      // The amount toggle hides the sum columns and leaves the amounts visible.
      var sums = Field<BarCheckItem>(control, "barCheckItemShowAmount");
      sums.PerformClick();
      Wait(() => !control.UseWaitCursor);
      Assert.False(visible("invoice_sum"));
      Assert.True(visible("invoice_amount"));

      // настройки читаются из файла той папки, которую задали
      var home = Config.HomePath;
      // A fresh empty folder has no stored setting, so the value reads null. Switching back to the
      // real folder reads the false saved by the NDS toggle above.
      Config.HomePath = Path.Combine(Path.GetTempPath(), "brarovo-config-" + Guid.NewGuid());
      Assert.Null(Config.GoodsMoveShowNds);
      Config.HomePath = home;
      Assert.Equal(false, Config.GoodsMoveShowNds);

      // Search matches regardless of case: "морк" keeps only carrot. Rows() with no codes yields
      // just the names.
      Field<SearchTextEdit>(control, "searchTextEdit").Text = "морк";
      Assert.Equal(new[] { "Морковь" }, Rows());
    }

    [Fact]
    public void PrintsShowPreviewsExcelWritesRowsAndOp9StaysHidden()
    {
      Open();
      Refresh();
      Menu("barButtonItemPrintWithoutTaxes");
      var withoutVat = Preview<GoodsMoveTemplateContainer>();
      // Without taxes the juice invoice shows 3000 / 1.2 = 2500; with taxes it shows the full
      // 3000.
      Assert.Equal("Без НДС", withoutVat.Properties.TaxesCaption);
      Assert.Equal(2500m, withoutVat.Items.Single(item => item.Product == "Сок").InvoiceSum);
      Menu("barButtonItemPrintWithTaxes");
      Assert.Equal(3000m, Preview<GoodsMoveTemplateContainer>().Items.Single(item => item.Product == "Сок").InvoiceSum);
      // With no counteragent filter set, the OP-9 and order-blank items are hidden.
      Assert.Equal(BarItemVisibility.Never, Field<BarButtonItem>(control, "barButtonItemPrintOp9").Visibility);
      Assert.Equal(BarItemVisibility.Never, Field<BarButtonItem>(control, "barButtonItemPrintOrderBlank").Visibility);

      Menu("barButtonItemPrintWithPrices");
      // The price form takes the product's SalePrice, 80 for carrot.
      Assert.Equal(80m, Preview<GoodsMoveWithPricesTemplateContainer>().Items.Single(item => item.Product == "Морковь").SalePrice);

      // Filtering by the vegetable supplier limits the order blank to its two products; potato's
      // return of 10 appears as -10.
      Field<CheckEdit>(control, "checkCounteragentFilter").Checked = true;
      Field<BrarovoCompletion>(control, "completionCounteragent").EditValue = EntityManager.INSTANCE.GetAll<User>().Single(u => u.Name == "Овощебаза");
      Refresh();
      Menu("barButtonItemPrintOrderBlank");
      var blank = Preview<GoodsMoveWithCounteragentFilterTemplateContainer>();
      Assert.Equal(new[] { "Картофель", "Морковь" }, blank.Items.Select(item => item.Item.Product));
      Assert.Equal(-10m, blank.Items[0].CounteragentReturnAmount);

      var file = Path.Combine(Path.GetTempPath(), "goodsmove-" + Guid.NewGuid() + ".xlsx");
      // The save dialog handler types the temp path into the file name box and presses Save; the
      // "&" mnemonic marker is stripped before comparing button text.
      new Dialogs().Then<Form>(dialog =>
      {
        var controls = All(dialog).ToList();
        controls.OfType<ComboBox>().First(box => box.Text.EndsWith(".xlsx")).Text = file;
        controls.OfType<Button>().First(button => button.Text.Replace("&", "") == "Save").PerformClick();
      }).Run(() => Field<BarButtonItem>(control, "barButtonItemExcel").PerformClick());
      using (var book = new XLWorkbook(file))
      {
        var sheet = book.Worksheet(1);
        // The sheet layout: store list in row 2, column headers in row 5, first data row at 6.
        // Rows stay filtered to the supplier's products.
        Assert.Equal("Склады: Бар, Основной", sheet.Cell(2, 1).GetString());
        Assert.Equal(new[] { "Артикул", "Товар" }, new[] { sheet.Cell(5, 1).GetString(), sheet.Cell(5, 2).GetString() });
        Assert.Equal(new[] { "Картофель", "Морковь" }, new[] { sheet.Cell(6, 2).GetString(), sheet.Cell(7, 2).GetString() });
      }
    }

    [Fact]
    public void PrintWithSalePricesIsOnlyForRms()
    {
      // Under the CHAIN server the sale-price print is disabled.
      Open("CHAIN");
      Assert.False(Field<BarButtonItem>(control, "barButtonItemPrintWithPrices").Enabled);
    }

    [Fact]
    public void TabOpenedFromCodeLoadsPeriodStoresAndFindsProduct()
    {
      Open();
      var carrot = EntityManager.INSTANCE.GetAll<Product>().Single(p => p.NameLocal == "Морковь");
      var bar = EntityManager.INSTANCE.GetAll<Store>().Where(s => s.Id.ToString() == BarStore).ToList();
      // A tab built in code carries its own period, product and store list. The report loads and
      // then fills the search box with the product name.
      TabManager.INSTANCE.AddOrSelectPage(new GoodsMoveTab(Caption, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), carrot, bar));
      control = (GoodsMove)TabManager.INSTANCE.Host.SelectedTab.Controls[0];
      Wait(() => Field<SearchTextEdit>(control, "searchTextEdit").Text == "Морковь");
      // In the bar the carrot only arrived by transfer, so the transfer amount and the closing
      // amount are both 5.
      Assert.Equal(new[] { "Морковь 5 5" }, Rows("transfer_amount", "end_amount"));

      var messages = new Dialogs().Answer(DialogResult.OK);
      messages.Run(() =>
      {
        // January has no movement, so a message names the product and both dates in the current
        // culture's short date format.
        TabManager.INSTANCE.AddOrSelectPage(new GoodsMoveTab(Caption, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), carrot, bar));
        Wait(() => messages.Shown.Count > 0);
      });
      Assert.Equal(new[] { string.Format("Без движения по позиции «Морковь» с {0} по {1}",
        new DateTime(2026, 1, 1).ToShortDateString(), new DateTime(2026, 1, 31).ToShortDateString()) }, messages.Shown);
    }

    [Fact]
    public void ClosingIsOpeningPlusEveryKindInBothViews()
    {
      Open();
      // Checked for both the short and the extended set of movement kinds.
      foreach (var extended in new[] { false, true })
      {
        var report = Compute(extended);
        var items = new[] { report.InvoiceItem, report.SalesItem, report.TransferItem, report.WriteoffItem, report.InventorySurplusItem,
          report.InventoryShortageItem, report.InventoryItem, report.OutgoingInvoiceItem, report.ProductionItem, report.TransformationItem,
          report.ReturnedItem, report.DisassembleItem }.Where(item => item != null).ToList();
        // The item columns that are not null differ between the two sets: 6 items in the short set
        // and 10 in the extended one.
        Assert.Equal(extended ? 10 : 6, items.Count);
        foreach (var row in report.Rows)
        {
          // Empty cells count as zero, so a product with no movement of some kind still balances.
          Func<DataSetColumn, decimal> get = column => report.GetDecimal(row, column) ?? 0;
          Assert.Equal(get(report.EndItem.AmountColumn), get(report.StartItem.AmountColumn) + items.Sum(item => get(item.AmountColumn)));
          Assert.Equal(get(report.EndItem.SumColumn), get(report.StartItem.SumColumn) + items.Sum(item => get(item.SumColumn)));
        }
      }
      // Juice NDS for 3000 at 20%: 3000 - 3000 / 1.2 = 500.
      Assert.Equal(500m, Value(Compute(false), "Сок", "invoice_nds"));
    }

    [Fact]
    public void StoreCategoryAndCounteragentFiltersLimitRowsAndMovements()
    {
      Open();
      // Limited to the main store, the carrot transfer is an outflow of -5, and closing is 50 - 10
      // - 5 - 5 = 30. Juice never touched that store, so it has no row.
      var mainOnly = Compute(false, null, null, MainStore);
      Assert.Equal(-5m, Value(mainOnly, "Морковь", "transfer_amount"));
      Assert.Equal(30m, Value(mainOnly, "Морковь", "end_amount"));
      Assert.Equal(new[] { "Картофель", "Морковь" }, Names(mainOnly));
      Assert.Equal(new[] { "Морковь" }, Names(Compute(true, "Овощи")));

      var supplier = EntityManager.INSTANCE.GetAll<User>().Single(u => u.Name == "Овощебаза");
      // The counteragent filter adds supplier-specific columns. The carrot's supplier invoice is
      // in October, outside the period, so it reads 0.
      var filtered = Compute(false, null, supplier);
      Assert.True(filtered.WithCounteragentItem);
      Assert.Equal(2, filtered.Rows.Count);
      Assert.Equal(-10m, Value(filtered, "Картофель", "counteragentReturn_amount"));
      Assert.Equal(0m, Value(filtered, "Морковь", "counteragentInvoice_amount"));
      Assert.False(Compute(false).WithCounteragentItem);
    }

    [Fact]
    public void CostCorrectionMarksItsRowAndClosesTheBalanceAsTorg29()
    {
      // Runs on the shipped data set instead of Documents, and limits the report to the bar store
      // over one December week.
      StartOn(ShippedData, "admin");
      control = OpenFromMenu<GoodsMove>(Caption);
      Wait(() => !control.UseWaitCursor);
      Field<StoreSelectionControl>(control, "storeSelectionControl").SelectedItems = EntityManager.INSTANCE.GetAll<Store>().Where(s => s.NameLocal == "Бар").ToList();
      Refresh("2026-12-04", "2026-12-11");
      var report = (StoreTurnoverReport)Report.Report;
      // The hasCostCorrection column is 1 for the product with a correction and 0 otherwise; that
      // product closes at zero amount and zero sum.
      Assert.Equal(new decimal?[] { 1, 0 }, new[] { Value(report, "Кофе в зернах", "hasCostCorrection"), Value(report, "Лимоны", "hasCostCorrection") });
      Assert.Contains("Кофе в зернах 0 0", Rows("end_amount", "end_sum"));
    }

    [Fact]
    public void CounteragentFilterWithoutCounteragentIsRefused()
    {
      // Ticking the counteragent filter with no counteragent chosen makes refresh show a message
      // instead of loading.
      Open();
      Field<CheckEdit>(control, "checkCounteragentFilter").Checked = true;
      var messages = new Dialogs().Answer(DialogResult.OK);
      messages.Run(() => Field<ActiveButton>(control, "sbRefresh").PerformClick());
      Assert.Equal(new[] { "Не задан контрагент" }, messages.Shown);
    }

    private static IEnumerable<Control> All(Control parent)
    {
      // Depth-first walk over the control tree that yields each parent before its children.
      return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
    }

  }
}
