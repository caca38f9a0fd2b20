/*
 * Tests the sales report tab and the service calls behind it. SalesData dates every document
 * relative to DateTime.Today, so the default today-only load sees session 1, a manual act and an
 * outgoing invoice, while session 2 falls on yesterday. Open first waits out any running
 * background load, then starts the back office, opens the tab from the menu, and waits until the
 * caption shows the period and rows appear. Refresh clicks the private button and waits for an
 * expected row count. Several tests call private handlers and non-public GridView methods by
 * reflection. xUnit calls Dispose after each test, so loads never overlap the next test's entity
 * cache reload.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.SalesDocument;
using Brarovo.UI.PrintTemplates.Reports.Vintage;
using Brarovo.UI.SalesReports;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Brarovo.BackOffice.Tests.TestWorld;

namespace Brarovo.BackOffice.Tests
{
  /// <summary>Отчет о продажах, открытый из главного окна, и расчеты сервера для него.</summary>
  public class SalesReportTests : IDisposable
  {
    private const string Caption = "Отчет о продажах";
    /// <summary>
    /// Ids are this prefix plus a two-digit suffix, e.g. Prefix + 41 for the puree product.
    /// </summary>
    private const string Prefix = "00000000-0000-0000-0005-0000000000";
    private static readonly Guid Session1 = new Guid("00000000-0000-0000-0005-000000000101");
    private UserControl control;

    /// <summary>Тест кончается, когда кончились загрузки отчета: следующий тест заново загружает кэш сущностей.</summary>
    public void Dispose()
    {
      WaitFor(() => BackgroundTaskExtensions.Running == 0);
    }

    /// <summary>
    /// A timestamp daysAgo days back at the given hour, formatted for the XML attributes.
    /// </summary>
    private static string Day(int daysAgo, int hour)
    {
      return DateTime.Today.AddDays(-daysAgo).AddHours(hour).ToString("yyyy-MM-ddTHH:mm:ss");
    }

    private static string Item(int product, decimal amount, decimal sum, decimal nds = 0, decimal discount = 0, bool modifier = false)
    {
      // Modifier='true' is written only for modifier items, so plain dishes carry no such
      // attribute.
      return "<DocumentItem Amount='" + amount + "' Sum='" + sum + "' NdsPercent='" + nds + "' DiscountSum='" + discount + "'"
             + (modifier ? " Modifier='true'" : "") + "><Product ref='" + Prefix + product + "' /></DocumentItem>";
    }

    private static string Document(string kind, int id, string date, string store, string session, bool processed, params string[] items)
    {
      // A Session element is added only when a session id is given; documents without one are
      // manual acts or invoices.
      return "<" + kind + " Id='" + Prefix + id + "' DateIncoming='" + date + "' Processed='" + (processed ? "true" : "false") + "'><Store ref='" + store + "' />"
             + (session == null ? "" : "<Session Id='" + session + "' Number='1' />")
             + "<Items>" + string.Join("", items) + "</Items></" + kind + ">";
    }

    /// <summary>
    /// Блюда (пюре - кухня, капучино и удаленный латте - бар, сироп - модификатор); продажи сегодня: смена 1 (кухня и бар),
    /// ручной акт и расходная накладная; вчера - смена 2. extra - еще документы.
    /// </summary>
    private static string SalesData(string extra = "")
    {
      return TestWorld.Data(documents:
        "<MeasureUnit Id='" + Prefix + "11'><Name Local='порц' /></MeasureUnit>"
        + "<ProductCategory Id='" + Prefix + "21'><Name Local='Кухня' /></ProductCategory><ProductCategory Id='" + Prefix + "22'><Name Local='Бар' /></ProductCategory>"
        + "<ProductGroup Id='" + Prefix + "31'><Name Local='Горячее' /></ProductGroup><ProductGroup Id='" + Prefix + "32'><Name Local='Напитки' /></ProductGroup>"
        + Product(41, "Пюре", "DISH", 21, 31) + Product(42, "Капучино", "DISH", 22, 32) + Product(43, "Сироп", "MODIFIER", 22, 32)
        + Product(44, "Латте", "DISH", 22, 32, true)
        + "<User Id='" + Prefix + "90' Login='chef'><Permissions><Value>CAN_VIEW_NOMENCLATURE</Value></Permissions></User>"
        + Document("IncomingInvoice", 61, Day(3, 8), MainStore, null, true, Item(41, 100, 5000))
        + Document("IncomingInvoice", 62, Day(3, 8), BarStore, null, true, Item(42, 100, 6000), Item(43, 50, 500), Item(44, 10, 600))
        + Document("SalesDocument", 71, Day(0, 1), MainStore, Session1.ToString(), true, Item(41, 10, 1800, 10, 200))
        + Document("SalesDocument", 72, Day(0, 1), BarStore, Session1.ToString(), true, Item(42, 4, 600, 20), Item(43, 2, 100, 20, 0, true), Item(44, 1, 150))
        + Document("SalesDocument", 73, Day(1, 13), MainStore, "00000000-0000-0000-0005-000000000102", true, Item(41, 5, 1000))
        + Document("SalesDocument", 74, Day(0, 2), MainStore, null, true, Item(41, 1, 200))
        + Document("OutgoingInvoice", 75, Day(0, 3), MainStore, null, true, Item(41, 2, 400))
        + extra);
    }

    private static string Product(int id, string name, string type, int category, int group, bool deleted = false)
    {
      // Num is "N" plus the id, so ordering by Num follows the id order.
      return "<Product Id='" + Prefix + id + "' Num='N" + id + "' Type='" + type + "'" + (deleted ? " Deleted='true'" : "") + "><Name Local='" + name + "' />"
             + "<MainUnit ref='" + Prefix + "11' /><Category ref='" + Prefix + category + "' /><Parent ref='" + Prefix + group + "' /></Product>";
    }

    private static void WaitFor(Func<bool> condition)
    {
      // Unlike a fail-fast loop, this waits up to 15 s and then asserts the condition once, so a
      // timeout shows as a plain failed assertion.
      var until = DateTime.Now.AddSeconds(15);
      while (!condition() && DateTime.Now < until)
      {
        Application.DoEvents();
        Thread.Sleep(10);
      }
      Assert.True(condition());
      Application.DoEvents();
    }

    private static string TabCaption()
    {
      // Reads the text of the selected page of the main form's single TabControl, where the report
      // writes its period and warning marks.
      return MainFormInstance.MainForm.Controls.OfType<TabControl>().Single().SelectedTab.Text;
    }

    /// <summary>Открывает отчет из меню и ждет первой загрузки (за сегодня).</summary>
    private UserControl Open(string login = "admin", string extra = "")
    {
      // Waiting out earlier loads first makes it safe to call Open twice in one test.
      Dispose();
      Start(login, SalesData(extra));
      control = OpenFromMenu<UserControl>(Caption);
      // The caption gains the period only after the load ends, so both checks guard against
      // reading a half-filled grid.
      WaitFor(() => TabCaption().Contains("\"Отчет о продажах\" за") && View.DataRowCount > 0);
      return control;
    }

    private GridView View
    {
      get { return Field<GridView>(control, "gVMain"); }
    }

    private List<SalesRecord> Rows()
    {
      return Enumerable.Range(0, View.DataRowCount).Select(handle => (SalesRecord)View.GetRow(handle)).ToList();
    }

    private SalesRecord Row(string product)
    {
      return Rows().Single(row => row.Product == product);
    }

    private List<string> Names()
    {
      return Rows().Select(row => row.Product).OrderBy(name => name).ToList();
    }

    /// <summary>Нажимает "Обновить" и ждет, пока в таблице не станет count строк.</summary>
    private void Refresh(int count)
    {
      Field<ActiveButton>(control, "sbRefresh").PerformClick();
      WaitFor(() => View.DataRowCount == count);
    }

    private string Footer(string column)
    {
      // GridView.FooterText is non-public, so it is reached by reflection to read the footer text
      // exactly as displayed.
      var method = typeof(GridView).GetMethod("FooterText", BindingFlags.NonPublic | BindingFlags.Instance);
      return (string)method.Invoke(View, new object[] { Field<GridColumn>(control, column) });
    }

    [Fact]
    public void RefreshListsSoldProductsWithFiguresDeletedAndTotalsAndModifiersChangeIt()
    {
      Open();
      Assert.Equal(new[] { "Капучино", "Латте", "Пюре" }, Names());
      var puree = Row("Пюре");
      // Puree count 13 = 10 in session 1 + 1 from the manual act + 2 from the outgoing invoice;
      // yesterday's 5 is outside today. Gain is 1800 + 200 + 400 = 2400.
      Assert.Equal(13m, puree.Count);
      Assert.Equal(2400m, puree.Gain);
      Assert.Equal(200m, puree.DiscountSum);
      // NDS is counted only on the 10% session line: 1800 * 10 / 110 = 163.64. Cost is 13 * 50
      // (5000 / 100 received) = 650, and gross profit is 2400 - 650 = 1750.
      Assert.Equal(163.64m, puree.DishNds);
      Assert.Equal(650m, puree.Cost);
      Assert.Equal(1750m, puree.GrossProfit);
      Assert.True(Row("Латте").OriginalProduct.Deleted);
      var grid = Field<BrarovoGrid>(control, "gridConSales");
      grid.Refresh();
      Application.DoEvents();
      var shown = grid.Controls.OfType<DataGridView>().Single();
      // The deleted latte is drawn with a strikeout font in at least one cell.
      Assert.Contains(shown.Rows.Cast<DataGridViewRow>(), row => row.Cells.Cast<DataGridViewCell>().Any(cell => (cell.Style.Font != null && cell.Style.Font.Strikeout)));
      Assert.Equal("Итого", Footer("cProduct"));
      // Total gain 2400 + 600 + 150 = 3150, formatted with group separators.
      Assert.Equal("3,150.00", Footer("cGain"));

      // Including modifiers adds the syrup row, at 100, for 4 rows.
      Field<CheckBox>(control, "includeModifiers").Checked = true;
      Refresh(4);
      Assert.Equal(100m, Row("Сироп").Gain);
    }

    [Fact]
    public void PerDaySessionsAndDatesModesShowTheirCaptionsAndData()
    {
      Open();
      var period = Field<PeriodControl>(control, "periodControl");
      period.DateFrom = DateTime.Today.AddDays(-1);
      Field<BarCheckItem>(control, "barCheckItemShowSalesPerDayForPeriod").Checked = true;
      // With per-day mode from yesterday, puree appears twice (5 yesterday, 13 today): 4 rows in
      // all.
      Refresh(4);
      Assert.Equal(new decimal[] { 5, 13 }, Rows().Where(r => r.Product == "Пюре").OrderBy(r => r.Date).Select(r => r.Count));
      Assert.Equal(DateTime.Today, Rows().Single(r => r.Product == "Капучино").Date);

      var session = new CloseSessionEvent { Id = Guid.NewGuid(), Session = new CashSession { Id = Session1 }, Date = DateTime.Today, PointOfSale = "Зал", CashRegNumber = 1 };
      // The sessions tab limits data to session 1: puree 10 without the act or invoice, and syrup
      // included. The period control is disabled because the sessions define it.
      TabManager.INSTANCE.AddOrSelectPage(SalesReportTab.CreateSpecifyingSessions(new List<CloseSessionEvent> { session }));
      control = TabManager.INSTANCE.GetControlById(session.Id.ToString());
      WaitFor(() => View.DataRowCount == 4);
      Assert.Equal("Отчет о продажах по сменам", TabCaption());
      Assert.Equal(10m, Row("Пюре").Count);
      Assert.Equal(2m, Row("Сироп").Count);
      Assert.False(Field<PeriodControl>(control, "periodControl").Enabled);

      var yesterday = DateTime.Today.AddDays(-1);
      TabManager.INSTANCE.AddOrSelectPage(SalesReportTab.CreateSpecifyingDatePeriod(yesterday, yesterday));
      // The date tab's id is "salesReport" followed by both dates as strings.
      control = TabManager.INSTANCE.GetControlById("salesReport" + yesterday + yesterday);
      WaitFor(() => View.DataRowCount == 1 && TabCaption().StartsWith("\"Отчет"));
      Assert.Equal(5m, Row("Пюре").Count);
      Assert.Equal("\"Отчет о продажах\" за " + yesterday.ToShortDateString(), TabCaption());
    }

    [Fact]
    public void UnprocessedAutomaticSalesDocumentMarksCaptionAndWarns()
    {
      var dialogs = new Dialogs().Answer(DialogResult.OK);
      // An unprocessed session sales document today triggers one warning and a "/!\" caption mark.
      // Its 50 puree are not counted, so the count stays 13.
      dialogs.Run(() => Open(extra: Document("SalesDocument", 79, Day(0, 4), MainStore, "00000000-0000-0000-0005-000000000109", false, Item(41, 50, 9000))));
      Assert.StartsWith("Текущий отчет может содержать неверные данные", dialogs.Shown.Single());
      WaitFor(() => TabCaption().StartsWith("/!\\ \"Отчет о продажах\""));
      Assert.Equal(13m, Row("Пюре").Count);
    }

    [Fact]
    public void SearchFiltersProductsAndGroupsSortByGain()
    {
      Open();
      Field<SearchTextEdit>(control, "searchTextEdit").Text = "пюр";
      WaitFor(() => View.DataRowCount == 1);
      Assert.Equal("Пюре", Rows().Single().Product);
      Field<SearchTextEdit>(control, "searchTextEdit").Text = "";
      // Clearing the search brings back all three products.
      WaitFor(() => View.DataRowCount == 3);

      Field<GridColumn>(control, "cProductCategory").Group();
      Assert.Equal("Бар", View.GetRowCellValue(View.GetHighParentRowHandle(0), Field<GridColumn>(control, "cProductCategory")));
      // Two clicks on the sort item leave one group summary sort. The kitchen group (gain 2400)
      // then comes before the bar (750), where before it sorted by name.
      Call(control, "item_Click", null, EventArgs.Empty);
      Call(control, "item_Click", null, EventArgs.Empty);
      Assert.Single(View.GroupSummarySortInfo);
      Assert.Equal("Кухня", View.GetRowCellValue(View.GetHighParentRowHandle(0), Field<GridColumn>(control, "cProductCategory")));
      // GainPercent is within the group: puree is alone in the kitchen, at 100; cappuccino is 600
      // of the bar's 750.
      Assert.Equal(100m, Row("Пюре").GainPercent);
      Assert.Equal(600m / 750m * 100, Row("Капучино").GainPercent);
    }

    [Fact]
    public void ChartBuildsSeriesByCategoryForChosenValue()
    {
      Open();
      var aggregates = Field<ComboBoxEdit>(control, "comboBoxEditAgregateChartDataTypes");
      // The second aggregate groups by category; the second data type plots gain, giving bar 750
      // and kitchen 2400.
      aggregates.SelectedIndex = 1;
      Field<ComboBoxEdit>(control, "comboBoxEditChartDataType").SelectedIndex = 1;
      // в списке - сами виды значений: иначе график не строится
      Assert.Equal("SalesSeriesDataType", Field<ComboBoxEdit>(control, "comboBoxEditChartDataType").SelectedItem.GetType().Name);
      // The chart plots only selected rows, so everything is selected before showing it.
      View.SelectAll();
      Field<CheckEdit>(control, "checkEditShowChart").Checked = true;
      var chart = Field<ChartControl>(control, "chartControl");
      var series = chart.Series.Single();
      Assert.Equal("Категория", series.Name);
      var points = series.Points.ToDictionary(p => ((LocalizableNamePersistedEntity)p.Argument).NameLocal, p => p.Values[0]);
      Assert.Equal(new Dictionary<string, double> { { "Бар", 750 }, { "Кухня", 2400 } }, points);
      Assert.StartsWith("Категория", chart.Titles[0].Text);
    }

    [Fact]
    public void UntickedSeriesStaysHiddenWhenTheChartIsRebuilt()
    {
      Open();
      Field<PeriodControl>(control, "periodControl").DateFrom = DateTime.Today.AddDays(-1);
      Field<BarCheckItem>(control, "barCheckItemShowSalesPerDayForPeriod").Checked = true;
      // In per-day mode the chart has one series per product, mirrored by the checked list in the
      // settings panel.
      Refresh(4);
      View.SelectAll();
      Field<CheckEdit>(control, "checkEditShowChart").Checked = true;
      var chart = Field<ChartControl>(control, "chartControl");
      var list = Field<CheckedListBox>(Field<ChartControlPanelSettings>(control, "chartControlPanelSettings"), "seriesList");
      // видимость серий графика | флажки списка серий
      Func<string> shown = () => string.Join(" ", chart.Series.Select(s => s.Name + "=" + s.Visible)) + " | "
                                 + string.Join(" ", Enumerable.Range(0, list.Items.Count).Select(i => list.Items[i] + "=" + list.GetItemChecked(i)));
      WaitFor(() => shown() == "Пюре=True Капучино=True Латте=True | Пюре=True Капучино=True Латте=True");
      // Unticking the first item must hide that series, and after the chart rebuilds the checkbox
      // must stay unticked too.
      list.SetItemChecked(0, false);
      WaitFor(() => shown() == "Пюре=False Капучино=True Латте=True | Пюре=False Капучино=True Латте=True");
    }

    [Fact]
    public void ExcelPrintAndOpeningProductFollowRightsAndLicence()
    {
      // The chef user holds only the nomenclature viewing permission defined in SalesData; admin
      // lacks it there.
      Open("chef");
      Call(control, "excelExport_BeforeExport");
      var details = Field<ExcelExportControl>(control, "excelExport").HeaderDetails;
      Assert.Equal("Бар, Основной склад", details[1]);
      var file = Path.Combine(Path.GetTempPath(), "sales-" + Guid.NewGuid() + ".xlsx");
      // The export call is made directly with the grid and details, so no save dialog appears.
      ExcelExport.Export(new ExcelExportParams { DataSource = Field<BrarovoGrid>(control, "gridConSales"), HeaderDetails = details, FileName = file, AddDateTimeToFileName = false });
      using (var book = new ClosedXML.Excel.XLWorkbook(file))
      {
        var text = string.Join("|", book.Worksheet(1).CellsUsed().Select(cell => cell.GetString()));
        Assert.Contains(details[0], text);
        Assert.Contains("Капучино", text);
      }

      // The OP-12 and OP-2 print items are hidden for this data.
      Assert.Equal(BarItemVisibility.Never, Field<BarButtonItem>(control, "barButtonItemPrintOP12").Visibility);
      Assert.Equal(BarItemVisibility.Never, Field<BarButtonItem>(control, "barButtonItemPrintOP2").Visibility);
      Field<BarButtonItem>(control, "barButtonItemPrintSalesReport").PerformClick();
      var preview = Application.OpenForms.OfType<PrintTemplatePreviewForm>().Single();
      var items = ((VintageTemplateContainer)preview.Template).Items;
      preview.Close();
      Assert.Equal(650m, items.Single(item => item.Product == "Пюре").Cost);
      Field<BarButtonItem>(control, "barButtonItemPrintSalesDocMenu").PerformClick();
      preview = Application.OpenForms.OfType<PrintTemplatePreviewForm>().Single();
      var document = (SalesDocumentTemplateContainer)preview.Template;
      preview.Close();
      // The sales document print has the three rows shown in the grid.
      Assert.Equal(3, document.Items.Count);

      // The focused row picks the product that open_Click shows in a PlainObjectView tab keyed by
      // the product id.
      View.FocusedRowHandle = Rows().IndexOf(Row("Пюре"));
      Call(control, "open_Click", null, EventArgs.Empty);
      var view = (PlainObjectView)TabManager.INSTANCE.GetControlById("PlainObjectView" + Prefix + "41");
      Assert.Equal("Пюре", ((Product)view.Value).NameLocal);

      Open("admin");
      var dialogs = new Dialogs().Answer(DialogResult.OK);
      // Opening the same product as admin shows the no-rights message instead of a tab.
      dialogs.Run(() => Call(control, "open_Click", null, EventArgs.Empty));
      Assert.Equal(new[] { "Невозможно просмотреть номенклатуру из-за отсутствия необходимых прав." }, dialogs.Shown);
    }

    [Fact]
    public void SalesRecordFiguresFollowFromSale()
    {
      // Sum 900 + discount 100 = 1000 without discount; 900 / 4 = 225 average price; 100 / 1000 =
      // 0.1 discount; 900 - 150 = 750 without NDS; 900 - 300 = 600 gross profit; 450 without NDS;
      // 300 / 4 = 75 cost price; 300 / 750 = 0.4; (900 - 300) / 300 * 100 = 200 extra charge.
      var record = new SalesRecord(new DishSale { Product = new Product(), Amount = 4, Sum = 900, DiscountSum = 100, VatSum = 150, Cost = 300 });
      Assert.Equal(1000m, record.GainWithoutDiscount);
      Assert.Equal(225m, record.AvrPrice);
      Assert.Equal(0.1m, record.AvrDiscount);
      Assert.Equal(750m, record.GainWithOutNDS);
      Assert.Equal(600m, record.GrossProfit);
      Assert.Equal(450m, record.GrossProfitWithoutNds);
      Assert.Equal(75m, record.CostPrice);
      Assert.Equal(0.4m, record.CostPricePercentNds);
      Assert.Equal(200m, record.ExtraCharge);
      // An empty sale gives 0 rather than a division by zero.
      Assert.Equal(0m, new SalesRecord(new DishSale { Product = new Product() }).CostPricePercent);
    }

    [Fact]
    public void ServerFiltersSalesByDocumentTypeStoreAndSession()
    {
      Start(data: SalesData());
      var stores = EntityManager().ToList();
      Func<List<DocumentType>, List<Store>, List<DishSale>> sales = (types, chosen) => ServiceClientFactory.SalesReportService
        .GetPeriodSalesByDepartments(DateTime.Today, DateTime.Today, null, chosen, types, false, false).Execute();
      // SALES_DOCUMENT alone returns only the manual act (1); OUTGOING_INVOICE returns only the
      // invoice (2).
      Assert.Equal(1m, sales(new List<DocumentType> { DocumentType.SALES_DOCUMENT }, stores).Single().Amount);
      Assert.Equal(2m, sales(new List<DocumentType> { DocumentType.OUTGOING_INVOICE }, stores).Single().Amount);
      var front = sales(new List<DocumentType> { DocumentType.INCOMING_INVOICE }, stores);
      // With INCOMING_INVOICE the three session 1 dish rows come back in Num order, 10, 4 and 1;
      // the syrup modifier is not among them.
      Assert.Equal(new[] { 10m, 4m, 1m }, front.OrderBy(s => s.Product.Num).Select(s => s.Amount));
      // Limited to the bar, all types give cappuccino and latte only.
      Assert.Equal(2, sales(DocumentType.VALUES.ToList(), stores.Where(s => s.NameLocal == "Бар").ToList()).Count);

      var bySession = ServiceClientFactory.SalesReportService.GetSalesBySessionIdsByDepartments(new List<Guid> { new Guid("00000000-0000-0000-0005-000000000102") },
        null, stores, DocumentType.VALUES.ToList()).Execute();
      // By session id only yesterday's session 2 sale counts: 5 puree.
      Assert.Equal(5m, bySession.Single().Amount);
      // The base data has no unprocessed sales today.
      Assert.False(ServiceClientFactory.DocumentService.ExistUnprocessedSalesDocuments(DateTime.Today, DateTime.Today, null).Execute());
    }

    private static IEnumerable<Store> EntityManager()
    {
      // Stores from the entity cache that are not marked deleted.
      return Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Store>();
    }

    [Fact]
    public void GroupAccumulatorsGiveGroupRatios()
    {
      Open();
      Field<GridColumn>(control, "cProductCategory").Group();
      // CalcSummary is non-public; it is invoked with the handles of one group's rows to get that
      // group's summary value.
      var method = typeof(GridView).GetMethod("CalcSummary", BindingFlags.NonPublic | BindingFlags.Instance);
      Func<string, int, object> summary = (field, group) =>
      {
        var item = View.GroupSummary.Cast<DevExpress.XtraGrid.GridSummaryItem>().Single(i => i.FieldName == field);
        var handles = Enumerable.Range(0, View.DataRowCount).Where(h => View.GetHighParentRowHandle(h) == group).ToList();
        return method.Invoke(View, new object[] { item, handles, true, group, null });
      };
      var bar = View.GetHighParentRowHandle(0);
      // Bar group: cost 4 * 60 + 1 * 60 = 300 over gain 750; gain 750 of the total 3150; no
      // discounts; extra charge (750 - 300) / 300 * 100 = 150.
      Assert.Equal((240m + 60m) / 750m, summary("CostPricePercent", bar));
      Assert.Equal(750m / 3150m * 100, summary("GainPercent", bar));
      Assert.Equal(0m, summary("AvrDiscount", bar));
      Assert.Equal((750m - 300m) / 300m * 100, summary("ExtraCharge", bar));
    }
  }
}
