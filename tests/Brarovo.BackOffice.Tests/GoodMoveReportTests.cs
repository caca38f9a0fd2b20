/*
 * Tests for the good movement report. The UI tests start a test world with the documents below,
 * open the report from the main menu, and set a period from 10.11 to 30.11 09:00. They then pick a
 * product, press show, and read the grid, print previews, the Excel file or the context menu,
 * reaching private members by name through Field and Prop. The control field is set by Open and is
 * read by Show, Grid and Rows, so Open must run first in each UI test. The service tests skip the
 * window and call GoodMoveReportService directly with one store.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoDataView;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Reports.GoodMoveReport;
using Brarovo.UI.PrintTemplates.Reports.GoodMoveSummaryReport;
using ClosedXML.Excel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;
using static Brarovo.BackOffice.Tests.TestWorld;

namespace Brarovo.BackOffice.Tests
{
  /// <summary>Отчет о движении товара, открытый из главного окна.</summary>
  public class GoodMoveReportTests
  {
    /// <summary>
    /// Product ids used by the document items and looked up by Product once the world is started.
    /// </summary>
    private const string Flour = "00000000-0000-0000-0000-000000000501";
    private const string Pie = "00000000-0000-0000-0000-000000000502";

    /// <summary>
    /// Мука на основном складе: 1.11 приход 10 кг на 400 (до периода); 20.11 два прихода от мельницы 10 кг на 500 и 5 кг на 300;
    /// 25.11 приготовление пирога из 12 кг; 26.11 перемещение 2 кг в бар; 30.11 23:00 списание 1 кг; 1.12 списание 1 кг (после периода).
    /// </summary>
    private static readonly string Documents = @"
  <MeasureUnit Id='00000000-0000-0000-0000-000000000401'><Name Local='кг' /></MeasureUnit>
  <User Id='00000000-0000-0000-0000-000000000421' Name='Мельница' />
  <Product Id='" + Flour + @"' Num='41' Type='GOODS'><Name Local='Мука' /><MainUnit ref='00000000-0000-0000-0000-000000000401' /></Product>
  <Product Id='" + Pie + @"' Num='42' Type='DISH'><Name Local='Пирог' /><MainUnit ref='00000000-0000-0000-0000-000000000401' /></Product>
  " + Doc("IncomingInvoice", "601", "П-1", "2026-11-01T10:00:00", MainStore, Item(Flour, 10, 400), supplier: true) + @"
  " + Doc("IncomingInvoice", "602", "П-2", "2026-11-20T09:00:00", MainStore, Item(Flour, 10, 500), supplier: true) + @"
  " + Doc("IncomingInvoice", "603", "П-3", "2026-11-20T15:00:00", MainStore, Item(Flour, 5, 300), supplier: true) + @"
  " + Doc("ProductionDocument", "604", "ПР-1", "2026-11-25T08:00:00", MainStore, Item(Flour, -12, 0) + Item(Pie, 20, 0)) + @"
  " + Doc("InternalTransfer", "605", "ВП-1", "2026-11-26T12:00:00", MainStore, Item(Flour, 2, 0), "<StoreTo ref='" + BarStore + "' />") + @"
  " + Doc("WriteoffDocument", "606", "С-1", "2026-11-30T23:00:00", MainStore, Item(Flour, 1, 0)) + @"
  " + Doc("WriteoffDocument", "607", "С-2", "2026-12-01T00:30:00", MainStore, Item(Flour, 1, 0));

    /// <summary>
    /// Report under test, assigned by Open; null until then.
    /// </summary>
    private GoodMoveReport control;

    /// <summary>
    /// Builds one DocumentItem element. In the production document the flour item has a negative
    /// amount, and the tests expect it as an outcome of 12 for ПР-1.
    /// </summary>
    private static string Item(string product, decimal amount, decimal sum)
    {
      return "<DocumentItem Amount='" + amount + "' Sum='" + sum + "'><Product ref='" + product + "' /></DocumentItem>";
    }

    /// <summary>
    /// The short id is appended to a fixed prefix, so "601" becomes the full id ending in
    /// 000000000601. With supplier set, the counteragent is the user 421, named Мельница. The extra
    /// markup goes right after Store, where the transfer puts its StoreTo. Every document is built
    /// already processed.
    /// </summary>
    private static string Doc(string type, string id, string number, string date, string store, string items, string extra = "", bool supplier = false)
    {
      return "<" + type + " Id='00000000-0000-0000-0000-000000000" + id + "' DocumentNumber='" + number + "' DateIncoming='" + date + "' Processed='true'>"
             + "<Store ref='" + store + "' />" + extra + (supplier ? "<Counteragent ref='00000000-0000-0000-0000-000000000421' />" : "")
             + "<Items>" + items + "</Items></" + type + ">";
    }

    /// <summary>Данные теста; fifo - подразделение складов ведет учет по FIFO.</summary>
    private static string ReportData(bool fifo = false, string serverType = "RMS")
    {
      // The FIFO variant rewrites the department's opening tag. If the tag text in TestWorld's
      // data differs, Replace changes nothing and the department silently stays non-FIFO.
      var data = TestWorld.Data(serverType, Documents);
      return fifo ? data.Replace("<DepartmentEntity Id='" + TestWorld.Department + "'>", "<DepartmentEntity Id='" + TestWorld.Department + "' AccountingMethod='FIFO'>") : data;
    }

    private GoodMoveReport Open(bool fifo = false, string serverType = "RMS")
    {
      // A fresh world per call, so a later Start replaces data from an earlier one.
      Start("admin", ReportData(fifo, serverType));
      control = OpenFromMenu<GoodMoveReport>("Движение товара");
      var period = Field<PeriodControl>(control, "periodControl");
      period.DateFrom = new DateTime(2026, 11, 10);
      // The end time is 09:00, yet the 23:00 writeoff on 30.11 still shows up, because the period
      // takes the whole last day.
      period.DateTo = new DateTime(2026, 11, 30, 9, 0, 0);
      return control;
    }

    private static Product Product(string id)
    {
      // The cast throws if the id belongs to something other than a Product.
      return (Product)EntityManager.INSTANCE.GetEntity(new Guid(id));
    }

    private void Show(string product = Flour)
    {
      // Passing null clears the product, which is how the refusal case is reached.
      Field<BrarovoCompletion>(control, "rcProduct").EditValue = product == null ? null : Product(product);
      Field<ActiveButton>(control, "sbShow").PerformClick();
      // Lets queued UI messages run so the grid is filled before it is read.
      Application.DoEvents();
    }

    private BrarovoDataViewControl Grid
    {
      get { return Field<BrarovoDataViewControl>(control, "goodMoveGrid"); }
    }

    /// <summary>Строки таблицы в порядке сервера.</summary>
    private List<object> Rows()
    {
      // The unboxing cast requires OrdinalIndex to be an int, or it throws.
      return Grid.GetRows<object>(false).OrderBy(row => (int)Prop(row, "OrdinalIndex")).ToList();
    }

    private static decimal[] Values(IEnumerable<object> rows, string property)
    {
      // The unboxing cast requires the property value to be a boxed decimal.
      return rows.Select(row => (decimal)Prop(row, property)).ToArray();
    }

    private static T Preview<T>() where T : PrintTemplateContainer
    {
      // Takes the most recently opened preview and closes it before returning its template. Last
      // throws if no preview form is open.
      var form = Application.OpenForms.OfType<PrintTemplatePreviewForm>().Last();
      form.Close();
      return (T)form.Template;
    }

    [Fact]
    public void ShowListsMovementsAfterOpeningBalanceAndRefusesWithoutProduct()
    {
      Open();
      // The one queued answer closes the message box. Run throws if no modal window appears.
      var refused = new Dialogs().Answer(DialogResult.OK);
      refused.Run(() => Show(null));
      Assert.Equal(new[] { "Выберите товар." }, refused.Shown);

      Show();
      var rows = Rows();
      // П-1 is dated before 10.11, so it is not listed and counts only in the opening balance; С-2
      // is after the period. ВП-1 appears twice: as outcome from the main store and as income to
      // the bar.
      Assert.Equal(new[] { "П-2", "П-3", "ПР-1", "ВП-1", "ВП-1", "С-1" }, rows.Select(row => Prop(row, "DocNum")));
      Assert.Equal(new[] { 10m, 5m, 0m, 0m, 2m, 0m }, Values(rows, "Income"));
      Assert.Equal(new[] { 0m, 0m, 12m, 2m, 0m, 1m }, Values(rows, "Outcome"));
      // Trace: 10 +10 = 20, +5 = 25, −12 = 13, −2 = 11, +2 = 13, −1 = 12.
      Assert.Equal(new[] { 20m, 25m, 13m, 11m, 13m, 12m }, Values(rows, "Balance"));
      Assert.Equal(10m, Field<decimal>(control, "initialAmount"));
      // The caption carries the product's main unit.
      Assert.Equal("Приход, кг", Field<DevExpress.XtraGrid.Columns.GridColumn>(control, "cIncome").Caption);
    }

    [Fact]
    public void FifoViewShowsConsumedBatchesAsTree()
    {
      Open(fifo: true);
      var view = Field<ComboBoxEdit>(control, "comboBoxGoodMoveType");
      // Both views are offered because the department is FIFO.
      Assert.Equal(2, view.Properties.Items.Cast<object>().Count());
      view.EditValue = GoodMoveReportDisplayType.WITH_FIFO;
      Show();

      Assert.Equal(BrarovoDataViewState.Tree, Grid.DataViewState);
      var nodes = Grid.TreeList.Nodes.ToList();
      Assert.Equal(6, nodes.Count);
      var production = nodes.Single(node => (string)Prop(Grid.TreeList.GetDataRecordByNode(node), "DocNum") == "ПР-1");
      var batches = production.Nodes.Select(Grid.TreeList.GetDataRecordByNode).ToList();
      // Production used 12 kg, oldest batch first: all 10 of П-1, then 2 of П-2.
      Assert.Equal(new[] { "П-1", "П-2" }, batches.Select(batch => Prop(batch, "DocNum")));
      Assert.Equal(new[] { 10m, 2m }, Values(batches, "Outcome"));
      // П-1 gives 400 for 10 kg; П-2 costs 500 / 10 = 50 per kg, so 2 kg gives 100.
      Assert.Equal(new[] { 400m, 100m }, Values(batches, "CostTotal"));
      // Printing is disabled in the FIFO tree view.
      Assert.False(Field<BarButtonItem>(control, "barButtonItemPrint").Enabled);
    }

    [Fact]
    public void ColourCodingRepaintsRowsByDocumentType()
    {
      Open();
      Show();
      Func<Color> productionColour = () =>
      {
        // Reads the colour from the first DataGridView inside the data view, on the cell that
        // holds the production type name.
        var table = Grid.Controls.OfType<DataGridView>().First();
        return table.Rows.Cast<DataGridViewRow>().SelectMany(row => row.Cells.Cast<DataGridViewCell>())
          .Single(cell => Equals(cell.Value, "Акт приготовления")).Style.BackColor;
      };

      Field<CheckEdit>(control, "checkEditShowColors").Checked = true;
      Application.DoEvents();
      // With colours on, the production row gets its own background; switching them off returns it
      // to white.
      Assert.Equal(Color.FromArgb(252, 255, 190), productionColour());

      Field<CheckEdit>(control, "checkEditShowColors").Checked = false;
      Application.DoEvents();
      Assert.Equal(Color.White, productionColour());
    }

    [Fact]
    public void PrintsShowPreviewAndExcelWritesShownRows()
    {
      Open();
      Show();
      Field<BarButtonItem>(control, "barButtonItemPrint").PerformClick();
      var report = Preview<GoodMoveReportTemplateContainer>();
      // Six items, matching the six grid rows.
      Assert.Equal(6, report.Items.Count);
      Assert.Equal(10m, report.Properties.InitialAmount);

      Field<BarButtonItem>(control, "barButtonItemSummaryPrint").PerformClick();
      var summary = Preview<GoodMoveSummaryReportTemplateContainer>();
      // The summary ends at the grid's final balance of 12.
      Assert.Equal(12m, summary.Properties.ReportAmountBalance);

      // A unique temp name keeps runs apart. Turning off the date suffix makes the file land at
      // exactly this path.
      var file = Path.Combine(Path.GetTempPath(), "goodmove-" + Guid.NewGuid() + ".xlsx");
      var export = Field<ExcelExportParams>(control, "excelExportParams");
      export.FileName = file;
      export.AddDateTimeToFileName = false;
      Field<BarButtonItem>(control, "barButtonItemExcel").PerformClick();
      using (var book = new XLWorkbook(file))
      {
        var cells = book.Worksheet(1).CellsUsed().Select(cell => cell.GetString()).ToList();
        Assert.Contains("Продукт: Мука", cells);
        Assert.Contains("ПР-1", cells);
        // Both transfer rows are exported.
        Assert.Equal(2, cells.Count(cell => cell == "ВП-1"));
      }
    }

    [Fact]
    public void OpenAssemblyChartOpensDishViewOnlyForDishRows()
    {
      Open();
      Show();
      var view = (BrarovoGridView)Grid.MainView;
      var openChart = Field<BrarovoToolStripMenuItem>(control, "itemOpenAC");
      Func<string, bool> enabledFor = number =>
      {
        // Focuses the first row with the given number; First throws if none exists.
        view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).First(handle => (string)Prop(view.GetRow(handle), "DocNum") == number);
        // The menu is shown and closed before Enabled is read, so the value checked is the state
        // set when the menu opens for the focused row.
        Grid.ContextMenuStrip.Show(Grid, new Point(10, 10));
        Grid.ContextMenuStrip.Close();
        return openChart.Enabled;
      };
      Assert.False(enabledFor("П-2"));
      Assert.True(enabledFor("ПР-1"));

      openChart.PerformClick();
      // The click opens a new tab in the main form, titled with the dish name and viewing the Pie
      // product.
      var tabs = Brarovo.Framework.Common.MainFormInstance.MainForm.Controls.OfType<TabControl>().Single();
      var dish = (PlainObjectView)tabs.SelectedTab.Controls[0];
      Assert.Equal("Пирог", tabs.SelectedTab.Text);
      Assert.Equal(Product(Pie), dish.Value);
    }

    [Fact]
    public void OpeningBalanceCountsMovementsBeforeFirstDayAndPeriodTakesWholeLastDay()
    {
      Start("admin", ReportData());
      var stores = EntityManager.INSTANCE.GetAll<Store>(store => store.Id == new Guid(MainStore)).ToList();
      // The call passes only the main store, so the transfer gives one outcome row.
      var report = ServiceClientFactory.GoodMoveReportService.GetProductMoveReport(Product(Flour), stores, new DateTime(2026, 11, 20, 18, 0, 0), new DateTime(2026, 11, 30), false).Execute();

      // The start at 20.11 18:00 still lists П-2 from 09:00 that day. Only П-1 (10 kg for 400),
      // before the first day, forms the opening balance.
      Assert.Equal(10m, report.InitialAmount);
      Assert.Equal(400m, report.InitialSum);
      Assert.Equal(new[] { "П-2", "П-3", "ПР-1", "ВП-1", "С-1" }, report.ReportItems.Select(item => item.DocumentNum));
      Assert.Equal(new[] { 20m, 25m, 13m, 11m, 10m }, report.ReportItems.Select(item => item.Balance.Value));
      // Sums: 400 + 500 = 900, +300 = 1200, giving an average of 1200 / 25 = 48. Then −12 × 48 =
      // 624, −2 × 48 = 528, −1 × 48 = 480.
      Assert.Equal(new[] { 900m, 1200m, 624m, 528m, 480m }, report.ReportItems.Select(item => item.SumBalance.Value));
      var transfer = report.ReportItems[3];
      Assert.Equal(BarStore, transfer.Correspondence is Store ? ((Store)transfer.Correspondence).Id.ToString() : null);
      Assert.Equal(Product(Pie), report.ReportItems[2].Dish);
      // FIFO detail was not requested, so every item has empty batches.
      Assert.All(report.ReportItems, item => Assert.Empty(item.CostDetalization));
    }

    [Fact]
    public void FifoBatchesAreTakenOldestFirstOnlyInFifoDepartments()
    {
      Start("admin", ReportData(fifo: true));
      var stores = EntityManager.INSTANCE.GetAll<Store>(store => store.Id == new Guid(MainStore)).ToList();
      var items = ServiceClientFactory.GoodMoveReportService.GetProductMoveReport(Product(Flour), stores, new DateTime(2026, 11, 10), new DateTime(2026, 12, 31), true).Execute().ReportItems;

      // By then П-1 is used up, so the transfer's 2 kg comes from П-2 and is recorded as a
      // negative amount.
      Assert.Equal(new[] { -2m }, items.Single(item => item.DocumentNum == "ВП-1").CostDetalization.Select(batch => batch.Amount.Value));
      var lastWriteoff = items.Single(item => item.DocumentNum == "С-2").CostDetalization.Single();
      Assert.Equal("П-2", lastWriteoff.DocumentNum);
      // П-2 still has 10 − 2 − 2 − 1 = 5 kg left, so С-2 takes 1 kg at 50, giving −50.
      Assert.Equal(-50m, lastWriteoff.Sum);
      // Incoming documents carry no batch breakdown.
      Assert.Empty(items.Single(item => item.DocumentNum == "П-2").CostDetalization);

      // The same request in a non-FIFO department yields no batches, even with the detail flag
      // set.
      Start("admin", ReportData());
      var plain = ServiceClientFactory.GoodMoveReportService.GetProductMoveReport(Product(Flour), stores, new DateTime(2026, 11, 10), new DateTime(2026, 12, 31), true).Execute().ReportItems;
      Assert.All(plain, item => Assert.Empty(item.CostDetalization));
    }

    [Fact]
    public void FifoViewIsOfferedOnlyWhileAFifoDepartmentStoreIsChosen()
    {
      // A chain server, where stores of other departments can be chosen.
      Open(fifo: true, serverType: "CHAIN");
      var view = Field<ComboBoxEdit>(control, "comboBoxGoodMoveType");
      view.EditValue = GoodMoveReportDisplayType.WITH_FIFO;
      Field<StoreSelectionControl>(control, "storeSelectionControl").SelectedItems =
        EntityManager.INSTANCE.GetAll<Store>(store => store.NameLocal == "Кафе склад").ToList();
      // After choosing that store, the test expects only the plain view to remain and the
      // selection to fall back to it.
      Assert.Single(view.Properties.Items.Cast<object>());
      Assert.Equal(GoodMoveReportDisplayType.WITHOUT_FIFO, view.EditValue);
    }

    [Fact]
    public void SummaryGroupsByDayAndCounterpartWithAverageCost()
    {
      Open();
      Show();
      Field<BarButtonItem>(control, "barButtonItemSummaryPrint").PerformClick();
      var items = Preview<GoodMoveSummaryReportTemplateContainer>().Items;

      // One row per day and counterpart: both 20.11 invoices share a supplier and merge into one
      // row.
      Assert.Equal(new[] { 20, 25, 26, 30 }, items.Select(item => item.Date.Day));
      var invoices = items[0];
      Assert.Equal(new DateTime(2026, 11, 20), invoices.Date);
      Assert.Equal("Мельница", invoices.DescriptionLeft);
      // 10 + 5 = 15 kg for 500 + 300 = 800.
      Assert.Equal(15m, invoices.IncomingAmount);
      // 800 / 15 does not terminate, so both sides are rounded to 10 places before comparing.
      Assert.Equal(Math.Round(800m / 15, 10), Math.Round(invoices.AverageCost, 10));
      Assert.Equal(800m, invoices.IncomingSum);
      // Balance after that day: 25 kg worth 1200, as in the grid.
      Assert.Equal(25m, invoices.BalanceAmount);
      Assert.Equal(1200m, invoices.BalanceSum);
    }
  }
}
