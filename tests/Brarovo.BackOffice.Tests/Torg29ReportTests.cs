/*
 * Covers the goods report screen and the store operations report service behind it, using the
 * fixed Documents scenario. Open starts the program, then replaces the global store module with a
 * recorder that logs document and goods-movement requests before forwarding them; Dispose puts the
 * original module back after each test. Refresh sets the period and presses the build button, and
 * Rows and Summary then read the private record lists that the grids show. CheckTypes flips tree
 * nodes through the tree list's private toggle, so the document type filter changes as a click
 * would change it. The Report helper calls the service directly for the sum and filter checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Common.Models.Records;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.Torg29Report;
using ClosedXML.Excel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using Xunit;
using static Brarovo.BackOffice.Tests.TestWorld;

namespace Brarovo.BackOffice.Tests
{
  /// <summary>Товарный отчет (ТОРГ-29), открытый из главного окна.</summary>
  public class Torg29ReportTests : IDisposable
  {
    /// <summary>
    /// Top-level menu caption that opens the report tab.
    /// </summary>
    private const string Caption = "Товарный отчет (ТОРГ-29)";
    /// <summary>
    /// Potato and Milk are products of the default data; Coffee is added by Documents.
    /// </summary>
    private const string Potato = "00000000-0000-0000-0000-000000000301";
    private const string Milk = "00000000-0000-0000-0000-000000000302";
    private const string Coffee = "00000000-0000-0000-0000-000000000303";

    /// <summary>
    /// До декабря: 100 кг картофеля на 3000. 2-10 декабря: приход молока 20 на 1600 (НДС 20%), реализация 10 кг картофеля (300),
    /// перемещение 5 молока в бар (400), списание 1 молока в баре (80), продажа 2 кофе в баре без остатка (0) и приход их за 500,
    /// после которого корректировка себестоимости списывает 500. 20 декабря - расходная накладная после периода.
    /// </summary>
    private static readonly string Documents = @"
  <Account Id='00000000-0000-0000-0000-000000001201' Type='INCOME' Code='90'><Name Local='Выручка' /></Account>
  <Account Id='00000000-0000-0000-0000-000000001202' Type='EXPENSES' Code='94'><Name Local='Порча' /></Account>
  <User Id='00000000-0000-0000-0000-000000001203' Name='Овощебаза' Supplier='true' />
  <Product Id='" + Coffee + @"'><Name Local='Кофе' /></Product>
  " + Doc("IncomingInvoice", "1211", "П-1", "11-01", MainStore, Potato, 100, 3000, " IncomingDocumentNumber='ПН-77'", "<Counteragent ref='00000000-0000-0000-0000-000000001203' />")
      + Doc("IncomingInvoice", "1212", "П-2", "12-02", MainStore, Milk, 20, 1600, "", "<Counteragent ref='00000000-0000-0000-0000-000000001203' />", " NdsPercent='20'")
      + Doc("SalesDocument", "1213", "Р-1", "12-03", MainStore, Potato, 10, 0, "", "<RevenueAccount ref='00000000-0000-0000-0000-000000001201' />")
      + Doc("InternalTransfer", "1214", "ВП-1", "12-04", MainStore, Milk, 5, 0, "", "<StoreTo ref='" + BarStore + "' />")
      + Doc("WriteoffDocument", "1215", "С-1", "12-05", BarStore, Milk, 1, 0, " Comment='Скисло'", "<ExpenseAccount ref='00000000-0000-0000-0000-000000001202' />")
      + Doc("SalesDocument", "1216", "Р-2", "12-06", BarStore, Coffee, 2, 0)
      + Doc("IncomingInvoice", "1217", "П-3", "12-07", BarStore, Coffee, 2, 500)
      + Doc("OutgoingInvoice", "1218", "Р-3", "12-20", MainStore, Potato, 10, 500);

    /// <summary>
    /// One recorder per test instance. Its Real is filled in by Open.
    /// </summary>
    private readonly StoreCommonRecorder storeCommon = new StoreCommonRecorder();
    /// <summary>
    /// Report from the latest Open call; F reads its private fields.
    /// </summary>
    private Torg29ReportControl control;

    /// <summary>
    /// Builds one processed document with a single item. The id suffix is appended to a fixed
    /// prefix, the date is month-day in a fixed year at 10:00, extra attributes go inside the
    /// opening tag, references follow the store, and itemAttributes go on the item.
    /// </summary>
    private static string Doc(string type, string id, string number, string date, string store, string product, decimal amount, decimal sum,
      string attributes = "", string references = "", string itemAttributes = "")
    {
      return "<" + type + " Id='00000000-0000-0000-0000-00000000" + id + "' DocumentNumber='" + number + "' DateIncoming='2026-" + date
             + "T10:00:00' Processed='true'" + attributes + "><Store ref='" + store + "' />" + references + "<Items><DocumentItem Amount='" + amount
             + "' Sum='" + sum + "'" + itemAttributes + "><Product ref='" + product + "' /></DocumentItem></Items></" + type + ">\n";
    }

    private Torg29ReportControl Open()
    {
      Start("admin", TestWorld.Data(documents: Documents));
      // Keeps the module that is current after this start, then installs the recorder in its place
      // before the screen opens.
      storeCommon.Real = StoreCommonInstance.INSTANCE;
      StoreCommonInstance.INSTANCE = storeCommon;
      return control = OpenFromMenu<Torg29ReportControl>(Caption);
    }

    public void Dispose()
    {
      // xUnit calls Dispose after each test, and this restores the module so the next test does
      // not wrap a recorder inside a recorder.
      StoreCommonInstance.INSTANCE = storeCommon.Real;
    }

    private T F<T>(string name)
    {
      return Field<T>(control, name);
    }

    /// <summary>
    /// The period defaults to days 2 to 10 of the month, and the button rebuilds the report.
    /// </summary>
    private void Refresh(int fromDay = 2, int toDay = 10)
    {
      var period = F<PeriodControl>("pcPeriod");
      period.DateFrom = new DateTime(2026, 12, fromDay);
      period.DateTo = new DateTime(2026, 12, toDay);
      F<ActiveButton>("activeButton").PerformClick();
    }

    /// <summary>Строки вкладки документов: номер, склады прихода и расхода, сумма товара.</summary>
    private List<string> Rows()
    {
      var view = F<BrarovoGridView>("gridViewDocuments");
      // The grid and the private list must hold the same number of rows, so checking the list also
      // checks the screen.
      Assert.Equal(F<List<Torg29Record>>("documentRecords").Count, view.DataRowCount);
      // Rows with no number, such as cost corrections, fall back to Name. Outgoing sums are
      // negative, for example -300 for the potato sale.
      return F<List<Torg29Record>>("documentRecords")
        .Select(r => string.Join(" ", r.DocumentNumber ?? r.Name, r.IncomeStoreAsString, r.OutgoneStoreAsString, r.GoodsSumm.ToString("0.##"))).ToList();
    }

    /// <summary>Строка итогов: остаток на начало, приход, расход, остаток на конец.</summary>
    private string Summary()
    {
      // The summary source is a list holding a single row.
      var row = ((IList)F<object>("summary"))[0];
      return string.Join(" ", new[] { "RemainsBefore", "Income", "Outgone", "RemainsAfter" }.Select(p => ((decimal)Prop(row, p)).ToString("0.##")));
    }

    private void CheckTypes(params DocumentType[] types)
    {
      var tree = F<TreeList>("treeListDocumentType");
      // ToggleValue is private, so it is reached by reflection to act like a click in the check
      // column.
      var toggle = typeof(TreeList).GetMethod("ToggleValue", BindingFlags.NonPublic | BindingFlags.Instance);
      foreach (var node in tree.Nodes.ToList())
      {
        var record = (BaseTreeRecord)tree.GetDataRecordByNode(node);
        // Only nodes whose checked state differs from whether their type is in types are toggled;
        // calling with no arguments unchecks every type.
        if (record.Checked != types.Contains(record.Source))
        {
          toggle.Invoke(tree, new object[] { node, F<DevExpress.XtraTreeList.Columns.TreeListColumn>("treeListUserCheck") });
        }
      }
    }

    private static PrintTemplatePreviewForm Preview()
    {
      // The last open preview is the one just opened. It is closed at once and returned so its
      // template can still be inspected.
      var form = Application.OpenForms.OfType<PrintTemplatePreviewForm>().Last();
      form.Close();
      return form;
    }

    [Fact]
    public void RefreshListsPeriodDocumentsWithSummaryAndNothingWithoutStoresOrTypes()
    {
      Open();
      Refresh();
      // The transfer appears twice, out of the main store at -400 and into the bar at +400, with
      // outgoing rows first. The coffee is sold with no stock, so its sum is 0.
      Assert.Equal(new[] { "Р-1  Основной -300", "ВП-1 Бар Основной -400", "С-1  Бар -80", "Р-2  Бар 0", "П-2 Основной  1600", "ВП-1 Бар Основной 400", "П-3 Бар  500" }, Rows());
      var sale = F<List<Torg29Record>>("documentRecords")[0];
      Assert.Equal(new object[] { "Расход", "Акт реализации", "Выручка" }, new object[] { sale.ReportType, sale.DocumentName, sale.RevenueAccount.NameLocal });
      var invoice = F<List<Torg29Record>>("documentRecords")[4];
      Assert.Equal(new object[] { "Овощебаза", "Приходная накладная П-2" }, new object[] { invoice.Name, invoice.ReportName });
      // Start 3000 (potato); income 1600 + 400 + 500 = 2500; outgone 300 + 400 + 80 = 780. The end
      // of 4220 is 500 below 3000 + 2500 - 780 = 4720, because the cost correction lowers the end
      // balance even while corrections are not listed.
      Assert.Equal("3000 2500 780 4220", Summary());
      // The caption carries the period start and the company's currency.
      Assert.Equal("Остаток на начало 02.12.2026, руб.", F<DevExpress.XtraGrid.Columns.GridColumn>("columnSummaryRemainsBefore").Caption);

      // With no stores selected, the report is empty and the summary is all zeros.
      F<StoreSelectionControl>("storeSelector").SelectedItems = new Store[0];
      Refresh();
      Assert.Empty(Rows());
      Assert.Equal("0 0 0 0", Summary());
      F<StoreSelectionControl>("storeSelector").SelectedItems = F<StoreSelectionControl>("storeSelector").Items;
      // Stores are restored but every type is unchecked, which again gives no rows.
      CheckTypes();
      Refresh();
      Assert.Empty(Rows());
    }

    [Fact]
    public void CostCorrectionsAreAddedAndTabSwitchLoadsGoods()
    {
      Open();
      var check = F<CheckEdit>("checkEditShowCostCorrections");
      // Turning the corrections check on and back off leaves an error text on it; turning it on
      // again clears the text.
      check.Checked = true;
      check.Checked = false;
      Assert.NotEmpty(F<ErrorProvider>("errorProvider").GetError(check));
      check.Checked = true;
      Assert.Empty(F<ErrorProvider>("errorProvider").GetError(check));
      Refresh();
      // The correction row has no number, so its Name shows, at -500 on the bar.
      Assert.Contains("Корректировка себестоимости  Бар -500", Rows());
      // Outgone now includes the correction, 780 + 500 = 1280, and the summary balances: 3000 +
      // 2500 - 1280 = 4220.
      Assert.Equal("3000 2500 1280 4220", Summary());

      var tabs = F<XtraTabControl>("tabCtrlViews");
      // Selecting the goods tab loads the goods records.
      tabs.SelectedTabPage = F<XtraTabPage>("tabPageGoodsView");
      var goods = F<List<Torg29GoodsRecord>>("goodsRecords");
      // Seven document rows plus the correction make 8 goods rows.
      Assert.Equal(8, goods.Count);
      var milk = goods.Single(g => g.DocumentNumber == "П-2");
      // Milk: 20 units for 1600 is 80 each; with 20% VAT included, 1600 / 1.2 = 1333.33 net and
      // 266.67 tax.
      Assert.Equal(new[] { "Молоко", "20", "80", "1600", "1333.33", "266.67", "20" },
                   new[] { milk.NomenclatureAsString }.Concat(new[] { milk.AmountInMeasureUnit, milk.CostPricePerUnit, milk.CostPrice, milk.CostPriceWithoutNDS, milk.NDSSum, milk.NDSPercent }
                     .Select(v => v.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture))));
      // The correction's goods row carries the full -500.
      Assert.Equal(-500m, goods.Single(g => g.TransactionType == TransactionType.STORE_COST_CORRECTION).CostPrice);
      Assert.Equal(BarItemVisibility.Never, F<BarSubItem>("barSubItemGroupReports").Visibility);
    }

    [Fact]
    public void ExcelAndSubReportsOfSelectedRowsGiveTheirOutput()
    {
      Open();
      Refresh();
      // Files written from one second before the click onward count as this export.
      var start = DateTime.Now.AddSeconds(-1);
      F<BarButtonItem>("barButtonItemExcel").PerformClick();
      // Single fails if more than one matching file is that new.
      var file = new DirectoryInfo(OfficeHelper.TEMP_FOLDER_BRAROVO).GetFiles("Документы*.xlsx").Single(f => f.LastWriteTime >= start);
      using (var book = new XLWorkbook(file.FullName))
      {
        var cells = book.Worksheet(1).CellsUsed().Select(c => c.GetString()).ToList();
        Assert.Contains("Документы", cells);
        // The summary line holds the start balance followed by the currency.
        Assert.Contains(cells, c => c.StartsWith("Остаток на начало 02.12.2026: 3") && c.EndsWith(" руб."));
        Assert.Contains("П-3", cells);
      }
      file.Delete();

      Assert.Equal(BarItemVisibility.Never, F<BarButtonItem>("barButtonItemPrint").Visibility);
      Assert.Equal(BarItemVisibility.Never, F<BarButtonItem>("barButtonItemGroupOp12").Visibility);
      // Selects every row, then raises BeforePopup so the action menu is updated for that
      // selection.
      F<BrarovoGridView>("gridViewDocuments").SelectAll();
      Call(control, "popupMenuActions_BeforePopup", null, new System.ComponentModel.CancelEventArgs());
      F<BarButtonItem>("barButtonItemGroupSalesReport").PerformClick();
      // The group sales report previews both sales documents with their stores.
      var sales = (MultiPrintTemplateContainer)Preview().Template;
      Assert.Equal(new[] { "Р-1 Основной", "Р-2 Бар" }, sales.Items.Select(i => i.Number + " " + i.Stores));
      F<BarButtonItem>("barButtonItemSummaryProductsExpenseList").PerformClick();
      var expense = (MultiPrintTemplateContainer)Preview().Template;
      // The expense list takes only the write-off, with its store and date as properties.
      Assert.Equal(new[] { "С-1" }, expense.Items.Select(i => i.Number));
      Assert.Equal("Бар 05.12.2026", expense.Properties.Stores + " " + expense.Properties.Period);
    }

    [Fact]
    public void DoubleClickOpensDocumentAndMenuOpensGoodsMovement()
    {
      Open();
      Refresh();
      var tabs = MainFormInstance.MainForm.Controls.OfType<TabControl>().Single();
      var view = F<BrarovoGridView>("gridViewDocuments");
      var table = F<BrarovoGrid>("brarovoGridDocuments").Controls.OfType<DataGridView>().Single();
      Application.DoEvents();
      // Scans the table rows for a centre point that the view hit-tests into the row of the П-2
      // invoice.
      var point = Enumerable.Range(0, table.RowCount).Select(i => table.GetRowDisplayRectangle(i, false))
        .Select(r => new System.Drawing.Point(table.Left + r.X + r.Width / 2, table.Top + r.Y + r.Height / 2))
        .First(p => view.CalcHitInfo(p).InRow && view.GetRow(view.CalcHitInfo(p).RowHandle) is Torg29Record
                    && ((Torg29Record)view.GetRow(view.CalcHitInfo(p).RowHandle)).DocumentNumber == "П-2");
      // Tab count beforehand, for comparison after the two actions.
      var pages = tabs.TabPages.Count;
      // модуль склада программы может отказать в просмотре документа окном сообщения: оно закрывается и запоминается
      var refusals = new List<string>();
      // A WinForms timer ticks on the UI thread even while a modal box runs its own message loop,
      // so it can record and close any modal window that appears.
      using (var timer = new Timer { Interval = 50 })
      {
        timer.Tick += (sender, e) =>
        {
          var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
          if (box != null)
          {
            refusals.Add(box.Text);
            box.DialogResult = DialogResult.OK;
          }
        };
        timer.Start();
        // The double-click on the invoice asks the store module to open the document.
        Call(control, "brarovoGridDocuments_MouseDoubleClick", table, new MouseEventArgs(MouseButtons.Left, 2, point.X, point.Y, 0));
        // The menu action asks for a goods movement report for the period and the selected stores.
        F<BarButtonItem>("barButtonItemOpenGoodMove").PerformClick();
      }
      // Both requests reach the recorder. The Replace makes the check independent of the order in
      // which the stores are listed.
      Assert.Equal(new[] { "document Приходная накладная 00000000-0000-0000-0000-000000001212", "goods 02.12.2026-10.12.2026 Основной,Бар" },
                   storeCommon.Calls.Select(c => c.Replace("Бар,Основной", "Основной,Бар")));
      // The tab count is checked only with the program's own module; any refusal means one tab
      // fewer, counted at most once.
      if (storeCommon.Real.GetType().Name == "StoreCommon")
      {
        Assert.Equal(pages + 2 - Math.Min(1, refusals.Count), tabs.TabPages.Count);
      }
    }

    [Fact]
    public void ServerSummaryHoldsOnlyWithAllTypesAndCorrections()
    {
      Open();
      var all = DocumentType.VALUES.ToList();
      foreach (var day in new[] { 3, 5, 7, 20 })
      {
        // For every end day, with all types and with corrections, the end equals start plus income
        // minus outcome.
        var report = Report(null, all, day, true);
        Assert.Equal(report.EndSum, report.StartSum + report.SumIncome - report.SumOutcome);
      }
      var withoutCorrections = Report(null, all, 7, false);
      // Without corrections, the outcome misses the 500 correction, so the end is 500 below the
      // formula.
      Assert.Equal(withoutCorrections.EndSum + 500, withoutCorrections.StartSum + withoutCorrections.SumIncome - withoutCorrections.SumOutcome);
    }

    [Fact]
    public void ServerFiltersByStoresAndDocumentTypes()
    {
      Open();
      // Checking only sales puts an error on the document type dropdown.
      CheckTypes(DocumentType.SALES_DOCUMENT);
      Assert.NotEmpty(F<ErrorProvider>("errorProvider").GetError(F<LabeledDropDownTreeControl>("labeledDropDownDocumentTypes")));
      var bar = EntityManager.INSTANCE.GetEntity(new Guid(BarStore)) as Store;
      // Report for the bar store only, with all types and without corrections.
      var barReport = Report(new[] { bar }, DocumentType.VALUES.ToList(), 10, false);
      // The transfer in is incoming, with the main store as the other side; the write-off and the
      // sale are outgoing.
      Assert.Equal(new[] { "ВП-1 True Основной", "С-1 False ", "Р-2 False ", "П-3 True " },
                   barReport.Items.Select(i => i.DocumentNum + " " + i.Incoming + " " + i.SecondaryAccount));
      // Start 0; income 400 + 500 = 900; outcome 80, since the sale counts 0; end 900 - 80 - 500 =
      // 320, so the correction still lowers the end.
      Assert.Equal("0 900 80 320", string.Join(" ", new[] { barReport.StartSum, barReport.SumIncome, barReport.SumOutcome, barReport.EndSum }.Select(v => v.Value.ToString("0.##"))));
      // With only sales, the start is still 3000 and the outcome is the potato sale's 300.
      var sales = Report(null, new List<DocumentType> { DocumentType.SALES_DOCUMENT }, 10, false);
      Assert.Equal(new[] { "Р-1", "Р-2" }, sales.Items.Select(i => i.DocumentNum));
      Assert.Equal(3000m, sales.StartSum);
      Assert.Equal(300m, sales.SumOutcome);
    }

    [Fact]
    public void RowMenuCopiesEveryRowAfterSelectAll()
    {
      Open();
      Refresh();
      var table = F<BrarovoGrid>("brarovoGridDocuments").Controls.OfType<DataGridView>().Single();
      Application.DoEvents();
      // A right-click made by calling the table's protected OnMouseDown and OnMouseUp. The point
      // is in table coordinates because the table itself receives the events.
      Action<int> rightClick = index =>
      {
        var row = table.GetRowDisplayRectangle(index, false);
        var args = new MouseEventArgs(MouseButtons.Right, 1, row.X + row.Width / 2, row.Y + row.Height / 2, 0);
        foreach (var handler in new[] { "OnMouseDown", "OnMouseUp" })
        {
          typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(table, new object[] { args });
        }
      };
      // Right-clicking a row opens the row menu, where Select all marks every row.
      rightClick(1);
      F<BrarovoToolStripMenuItem>("selectAllItem").PerformClick();
      Application.DoEvents();
      // The second right-click, on the last row, must keep the selection, so that Copy puts every
      // row on the clipboard.
      rightClick(table.RowCount - 1);
      F<BrarovoToolStripMenuItem>("copyItem").PerformClick();
      var copied = Clipboard.GetText();
      // Each document number must appear; the transfer's two rows share one number.
      Assert.True(new[] { "П-2", "Р-1", "ВП-1", "С-1", "Р-2", "П-3" }.All(copied.Contains), copied);
    }

    private static StoreOperationsReport Report(ICollection<Store> stores, List<DocumentType> types, int toDay, bool corrections)
    {
      // The period always starts on day 2 and ends on toDay; corrections is passed last.
      return ServiceClientFactory.StoreReportsService.GetStoreOperationsReport(new DateTime(2026, 12, 2), new DateTime(2026, 12, toDay), stores, types, false, corrections).Execute();
    }

    /// <summary>Модуль склада теста: запоминает просьбы и передает их модулю программы.</summary>
    private class StoreCommonRecorder : IDocStoreCommon
    {
      /// <summary>
      /// Texts of the recorded requests, in call order.
      /// </summary>
      public readonly List<string> Calls = new List<string>();
      /// <summary>
      /// The module that every call is forwarded to, set by Open.
      /// </summary>
      public IDocStoreCommon Real;

      public void OpenDocument(DocumentType documentType, Guid documentId)
      {
        // Recorded with its type and id, then forwarded.
        Calls.Add("document " + documentType + " " + documentId);
        Real.OpenDocument(documentType, documentId);
      }

      public void OpenGoodsMoveReportForDatePeriodAndStores(DateTime dateFrom, DateTime dateTo, IList<Store> stores)
      {
        // Store names are joined in the order they were received.
        Calls.Add(string.Format("goods {0:dd.MM.yyyy}-{1:dd.MM.yyyy} {2}", dateFrom, dateTo, string.Join(",", stores)));
        Real.OpenGoodsMoveReportForDatePeriodAndStores(dateFrom, dateTo, stores);
      }

      public void SetProduct(Guid documentId, Guid productId)
      {
        // The remaining members only forward and record nothing.
        Real.SetProduct(documentId, productId);
      }

      public void OpenInvoice(AbstractInvoiceDocument invoice)
      {
        Real.OpenInvoice(invoice);
      }

      public void OpenGoodsMoveReportForProduct(Product product, IEnumerable<Store> stores)
      {
        Real.OpenGoodsMoveReportForProduct(product, stores);
      }

      public void OpenDetailMoveReport(Product product, IEnumerable<Store> stores, DateTime dateFrom, DateTime dateTo)
      {
        Real.OpenDetailMoveReport(product, stores, dateFrom, dateTo);
      }

      public void OpenDetailMoveReport(Product product, Store store, DateTime dateFrom, DateTime dateTo)
      {
        Real.OpenDetailMoveReport(product, store, dateFrom, dateTo);
      }
    }
  }
}
