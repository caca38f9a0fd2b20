/*
 * UI tests for the custom store reports window. Most tests start the back office on XML data, open
 * the report chooser from the main menu, and drive its grid, bar buttons and edit form through
 * private fields looked up by name. The stored settings are then checked through EntityManager,
 * and the server calls are also invoked directly. Modal windows are handled by Dialogs objects
 * whose Run wraps the click that opens them, and a Dialogs can be nested inside a form handler to
 * catch messages shown while that form is open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using Xunit;
using static Brarovo.BackOffice.Tests.TestWorld;

namespace Brarovo.BackOffice.Tests
{
  /// <summary>Настраиваемые складские отчеты: список, окно настройки, просмотр отчета.</summary>
  public class CustomReportsTests
  {
    /// <summary>
    /// Product ids that the document lines in ReportsData point to; the report rows asserted as
    /// Картофель and Молоко are built from these lines.
    /// </summary>
    private const string Potato = "00000000-0000-0000-0000-000000000301";
    private const string Milk = "00000000-0000-0000-0000-000000000302";

    /// <summary>
    /// Set by Open or directly by a test; View, Focus and Click read it, so a chooser must be open
    /// before they are used.
    /// </summary>
    private CustomReportChooser chooser;

    /// <summary>Приход картофеля и молока на основной склад, расход картофеля, перемещение молока в бар; два отчета (один удален).</summary>
    private static string ReportsData()
    {
      // In November potato comes in 100 for 3000 and 100 for 5000, 50 goes out on Р-1, and milk
      // comes in 10 for 800, so a November period holds four rows and the 1 December transfer of 4
      // milk falls outside it. The Replace grants CAN_EDIT_USER_REPORTS wherever
      // CAN_EDIT_CONFIGURATION is granted, because the stub's save and remove calls demand that
      // right.
      return TestWorld.Data(documents: @"
  <IncomingInvoice Id='00000000-0000-0000-0000-000000001001' DocumentNumber='П-1' DateIncoming='2026-11-02T10:00:00' Processed='true'>
    <Store ref='" + MainStore + @"' /><Counteragent ref='00000000-0000-0000-0000-000000000022' />
    <Items><DocumentItem Amount='100' Sum='3000'><Product ref='" + Potato + @"' /></DocumentItem>
      <DocumentItem Amount='10' Sum='800'><Product ref='" + Milk + @"' /></DocumentItem></Items></IncomingInvoice>
  <IncomingInvoice Id='00000000-0000-0000-0000-000000001002' DocumentNumber='П-2' DateIncoming='2026-11-05T10:00:00' Processed='true'>
    <Store ref='" + MainStore + @"' /><Items><DocumentItem Amount='100' Sum='5000'><Product ref='" + Potato + @"' /></DocumentItem></Items></IncomingInvoice>
  <OutgoingInvoice Id='00000000-0000-0000-0000-000000001003' DocumentNumber='Р-1' DateIncoming='2026-11-10T10:00:00' Processed='true'>
    <Store ref='" + MainStore + @"' /><Items><DocumentItem Amount='50' Sum='9999'><Product ref='" + Potato + @"' /></DocumentItem></Items></OutgoingInvoice>
  <InternalTransfer Id='00000000-0000-0000-0000-000000001004' DocumentNumber='В-1' DateIncoming='2026-12-01T10:00:00' Processed='true'>
    <Store ref='" + MainStore + @"' /><StoreTo ref='" + BarStore + @"' /><Items><DocumentItem Amount='4'><Product ref='" + Milk + @"' /></DocumentItem></Items></InternalTransfer>
  <StoreSummaryReportSettings Id='00000000-0000-0000-0000-000000002001'><Name Local='Движение' /><Comment Local='' />
    <Grouping DateDetalization='DAY'><Detalizations><Value>OPERATIONAL_DATE</Value><Value>OPERATION</Value><Value>OPERATION_TYPE</Value><Value>STORE</Value><Value>PRODUCT</Value></Detalizations></Grouping>
    <Filter DataDirection='INOUT' /></StoreSummaryReportSettings>
  <StoreSummaryReportSettings Id='00000000-0000-0000-0000-000000002002' Deleted='true'><Name Local='Старый отчет' /><Comment Local='' />
    <Grouping DateDetalization='DAY' /><Filter DataDirection='OUT' /></StoreSummaryReportSettings>")
        .Replace("<Value>CAN_EDIT_CONFIGURATION</Value>", "<Value>CAN_EDIT_CONFIGURATION</Value><Value>CAN_EDIT_USER_REPORTS</Value>");
    }

    private CustomReportChooser Open(string login = "admin")
    {
      // Each run gets its own fresh home folder, so layout files saved by one test (see the
      // customReportLayout check) cannot be found by another.
      Config.HomePath = Path.Combine(Path.GetTempPath(), "brarovo-reports-" + Guid.NewGuid());
      Start(login, ReportsData());
      return chooser = OpenFromMenu<CustomReportChooser>("Настраиваемые отчеты");
    }

    private GridView View
    {
      // Looks the grid up by its field name, so renaming gvReports in the chooser breaks every
      // helper below.
      get { return Field<GridView>(chooser, "gvReports"); }
    }

    private List<string> Names()
    {
      // Walks rows in display order and keeps only data rows, skipping group rows, so the list
      // comparisons depend on how the grid sorts and filters.
      return Enumerable.Range(0, View.RowCount).Select(View.GetVisibleRowHandle).Where(View.IsDataRow)
        .Select(handle => ((StoreSummaryReportSettings)View.GetRow(handle)).NameLocal).ToList();
    }

    private void Focus(string name)
    {
      // Single throws if the name is missing or appears twice among the data rows, which makes the
      // test fail at the focus step rather than at a later button click.
      View.FocusedRowHandle = Enumerable.Range(0, View.DataRowCount).Single(h => ((StoreSummaryReportSettings)View.GetRow(h)).NameLocal == name);
    }

    private void Click(string button)
    {
      Field<BarButtonItem>(chooser, button).PerformClick();
    }

    /// <summary>Открывает отчет name из списка и строит его за период.</summary>
    private CustomizeReportControl Show(string name, DateTime from, DateTime to)
    {
      Focus(name);
      Click("barButtonShow");
      // The report opens in the selected tab of the main form's only TabControl, and the report
      // control is that tab's first child.
      var tabs = MainFormInstance.MainForm.Controls.OfType<TabControl>().Single();
      var report = (CustomizeReportControl)tabs.SelectedTab.Controls[0];
      var period = Field<PeriodControl>(report, "pcPeriod");
      // The period has to be set before activeButton is clicked, because that click builds the
      // rows for the dates set here.
      period.DateFrom = from;
      period.DateTo = to;
      Field<Brarovo.Framework.UI.Common.ActiveButton>(report, "activeButton").PerformClick();
      return report;
    }

    private static StoreSummaryReportSettings Report(string name)
    {
      // Reads the client entity cache, deleted reports included, so names must stay unique across
      // all settings for Single to succeed.
      return EntityManager.INSTANCE.GetAll<StoreSummaryReportSettings>().Single(r => r.NameLocal == name);
    }

    private static void Check(ReportEditForm form, string tree, string name)
    {
      // The tree is bound to a list of BaseTreeRecord, and checking a record in that list is what
      // the form reads as the selection when it saves.
      var records = (List<BaseTreeRecord>)Field<DevExpress.XtraTreeList.TreeList>(form, tree).DataSource;
      records.Single(r => r.Name == name).Checked = true;
    }

    private static void Save(ReportEditForm form, string name)
    {
      // When saving is refused the form stays open, so the tests call Save several times on the
      // same form with different names.
      Field<TextEdit>(form, "textName").Text = name;
      Field<SimpleButton>(form, "buttonSave").PerformClick();
    }

    /// <summary>Отвечает на окно выбора файла Mono: вписывает имя файла и нажимает кнопку сохранения/открытия.</summary>
    private static void ChooseFile(Form form, string file)
    {
      var controls = All(form).ToList();
      // The first combo box that allows typing is taken as the file name box.
      controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
      // The ampersand is removed because button captions may carry a mnemonic marker.
      controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
    }

    private static IEnumerable<Control> All(Control parent)
    {
      // Depth-first, parent before children, so controls nested at any depth are found.
      return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }

    [Fact]
    public void ChooserListsReportsAndShowsDeletedStruckOut()
    {
      Open();
      // Deleted reports stay hidden until barCheckShowDeleted is toggled; the grid then also lists
      // Старый отчет.
      Assert.Equal(new[] { "Движение" }, Names());
      Field<BarCheckItem>(chooser, "barCheckShowDeleted").PerformClick();
      Assert.Equal(new[] { "Движение", "Старый отчет" }, Names());
      // RowStyleEventArgs has no public constructor, so it is built through reflection and the
      // chooser's handler is called directly for row 1, the deleted report.
      var style = (RowStyleEventArgs)Activator.CreateInstance(typeof(RowStyleEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null,
        new object[] { View.GetRowHandle(1), new DevExpress.Utils.AppearanceObject() }, null);
      Call(chooser, "gvReports_RowStyle", View, style);
      Assert.True(style.Appearance.Font.Strikeout);
    }

    [Fact]
    public void CreateRefusesEmptyAndTakenNamesThenSavesChosenFiltersAndCaptions()
    {
      Open();
      // Two OK answers cover the two refusals. These run inside the edit form handler, so the form
      // is still open for the later checks.
      var messages = new Dialogs().Answer(DialogResult.OK).Answer(DialogResult.OK);
      new Dialogs().Then<ReportEditForm>(form =>
      {
        messages.Run(() => { Save(form, ""); Save(form, "Движение"); });
        Check(form, "treeListDetalization", "Товар");
        Field<LabeledDropDownTreeControl>(form, "labeledTreeStore").UseFilter = true;
        Check(form, "treeListStores", "Бар");
        Field<List<CustomReportColumnNames>>(form, "columnNamesList").Single(c => c.FieldTagName == "Sum").FieldNewCaption = "Итого";
        Save(form, "Бар по товарам");
      }).Run(() => Click("barButtonCreate"));
      // The carriage returns are stripped so the comparison does not depend on line endings. The
      // empty-name text also ends in a newline, while the taken-name text matches the message
      // StoreReportsServiceStub throws.
      Assert.Equal(new[] { "Имя отчета не может быть пустым.\n", "Отчет с таким именем уже существует." }, messages.Shown.Select(t => t.Replace("\r", "")));
      Assert.Equal(new[] { "Движение", "Бар по товарам" }, Names());
      var saved = Report("Бар по товарам");
      // Only Товар was checked in the detalization tree, so PRODUCT is the whole grouping that was
      // saved.
      Assert.Equal(new[] { StoreOperationsDetalization.PRODUCT }, saved.Grouping.Detalizations);
      Assert.Equal("Бар", saved.StoreNames);
      Assert.Equal("Итого", saved.ColumnCaptions[StoreOperationsColumnNames.SUM]);
      // The stub stamps LastUpdateUser with the current session's user when it saves, and the
      // admin login here is expected to be named Иванов.
      Assert.Equal("Иванов", saved.LastUpdateUser.Name);
    }

    [Fact]
    public void EditRenamesInPlaceAndCopySavesANewReport()
    {
      Open();
      Focus("Движение");
      // Saving a new name from the edit button renames the same entry; the list still holds one
      // report and the old name is gone.
      new Dialogs().Then<ReportEditForm>(form => Save(form, "Движение за месяц")).Run(() => Click("barButtonEdit"));
      Assert.Equal(new[] { "Движение за месяц" }, Names());

      var messages = new Dialogs().Answer(DialogResult.OK);
      new Dialogs().Then<ReportEditForm>(form =>
      {
        // Copy opens the form with the source's name, which is already taken, so the first save is
        // refused before Копия is accepted.
        messages.Run(() => Save(form, "Движение за месяц"));
        Save(form, "Копия");
      }).Run(() => Click("barButtonCopy"));
      Assert.Equal(new[] { "Движение за месяц", "Копия" }, Names());
      // A copy must get its own Id but the same grouping as its source.
      Assert.NotEqual(Report("Копия").Id, Report("Движение за месяц").Id);
      Assert.Equal(Report("Движение за месяц").Grouping.Detalizations, Report("Копия").Grouping.Detalizations);
    }

    [Fact]
    public void DeleteAsksAndMarksDeletedRestoreBringsBack()
    {
      Open();
      Focus("Движение");
      var confirm = new Dialogs().Answer(DialogResult.Yes);
      confirm.Run(() => Click("barButtonDelete"));
      // The delete button asks for confirmation first, and Yes is queued in advance to answer it.
      Assert.Equal(new[] { "Вы уверены, что хотите удалить выбранные отчёты?" }, confirm.Shown);
      Assert.Empty(Names());
      // Delete only marks the entry, so Report still finds it with Deleted set.
      Assert.True(Report("Движение").Deleted);

      Field<BarCheckItem>(chooser, "barCheckShowDeleted").PerformClick();
      Focus("Движение");
      // Restore becomes available only after deleted reports are shown and one of them is focused.
      Assert.True(Field<BarButtonItem>(chooser, "barButtonRestore").Enabled);
      Click("barButtonRestore");
      Assert.False(Report("Движение").Deleted);
    }

    [Fact]
    public void SaveToFileDropsStoresAndLoadOpensItAsANewReport()
    {
      Open();
      var report = Report("Движение");
      // Adds a store to the cached settings entity, so the file written next is built from
      // settings that reference MainStore.
      report.Filter.PrimaryStores.Add(EntityManager.INSTANCE.GetAll<Store>().First());
      var file = Path.Combine(Path.GetTempPath(), "report-" + Guid.NewGuid() + ".rmt");
      Focus("Движение");
      new Dialogs().Then<Form>(form => ChooseFile(form, file)).Run(() => Click("barButtonSave"));
      Assert.Contains("OPERATION_TYPE", File.ReadAllText(file));
      // The grouping is written to the file but the store reference is not, so stores are dropped
      // from saved files.
      Assert.DoesNotContain(MainStore, File.ReadAllText(file));

      // Loading answers the file dialog first and then the edit form, which opens for the loaded
      // settings and is saved under a new name.
      new Dialogs().Then<Form>(form => ChooseFile(form, file))
        .Then<ReportEditForm>(form => Save(form, "Из файла")).Run(() => Click("barButtonLoad"));
      var loaded = Report("Из файла");
      Assert.NotEqual(report.Id, loaded.Id);
      // Both lists are sorted by _Value before comparing, so only the set of detalizations has to
      // survive the file, not their order.
      Assert.Equal(report.Grouping.Detalizations.OrderBy(d => d._Value), loaded.Grouping.Detalizations.OrderBy(d => d._Value));
      Assert.Empty(loaded.Filter.PrimaryStores);
    }

    [Fact]
    public void ShowBuildsTheReportWithTotalsPivotExcelPrintAndLayout()
    {
      Open();
      var report = Show("Движение", new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));

      var rows = Field<List<CustomizeReportRecord>>(report, "dataSource");
      // The four November rows are П-1 potato and milk, П-2 potato and Р-1 potato. Р-1's -2000 is
      // 50 units at the 8000 / 200 = 40 average cost of potato received before it, not the 9999
      // written on the document.
      Assert.Equal(new[] { "П-1 Картофель 100 3000", "П-1 Молоко 10 800", "П-2 Картофель 100 5000", "Р-1 Картофель -50 -2000" },
        rows.Select(r => r.DocumentNum + " " + r.FirstProduct + " " + r.FirstProductAmount.ToString("0") + " " + r.Sum.ToString("0")));
      Assert.Equal("Расходная накладная", rows[3].DocumentType);
      var gvMain = Field<GridView>(report, "gvMain");
      Assert.True(Field<DevExpress.XtraGrid.Columns.GridColumn>(report, "gcDocNum").Visible);
      // Columns appear only for the detalizations the report groups by; the settings have no
      // secondary account, so gcAccount stays hidden.
      Assert.False(Field<DevExpress.XtraGrid.Columns.GridColumn>(report, "gcAccount").Visible);
      // итоги скрытых колонок (НДС, блюдо) в строке группы не показываются
      Application.DoEvents();
      Assert.DoesNotContain("(", (string)Field<BrarovoGrid>(report, "brarovoGrid").Controls.OfType<DataGridView>().First().Rows[0].Cells[0].Value);
      // средняя себестоимость итога - взвешенная: 6800 / 160
      Assert.Equal(42.5m, Call(gvMain, "GetTotalSummary", Field<DevExpress.XtraGrid.Columns.GridColumn>(report, "gcAverageCost").SummaryItem, null));

      Field<CheckEdit>(report, "checkEditOLAP").Checked = true;
      Assert.True(Field<PivotGridControl>(report, "pivotGrid").Visible);
      // With the pivot view on, printing is switched off; the grid view is switched back before
      // the export and print checks.
      Assert.False(Field<SimpleButton>(report, "buttonPrint").Enabled);
      Field<CheckEdit>(report, "checkEditGridView").Checked = true;

      // The export is done by calling ExcelExport directly with the data the control prepared in
      // BeforeExport, which skips the save dialog.
      Call(report, "excelExportControl_BeforeExport");
      var excel = Field<ExcelExportControl>(report, "excelExportControl");
      var file = Path.Combine(Path.GetTempPath(), "custom-" + Guid.NewGuid() + ".xlsx");
      ExcelExport.Export(new ExcelExportParams { DataSource = excel.DataSource, Header = excel.Header, HeaderDetails = excel.HeaderDetails, FileName = file, AddDateTimeToFileName = false });
      using (var book = new ClosedXML.Excel.XLWorkbook(file))
      {
        var text = string.Join("|", book.Worksheet(1).CellsUsed().Select(cell => cell.GetString()));
        Assert.Contains("Движение", text);
        Assert.Contains(excel.HeaderDetails[0], text);
        Assert.Contains("Р-1", text);
        // группы по дате свернуты на экране, но выгружаются со своими строками
        var documentRow = book.Worksheet(1).CellsUsed().First(cell => cell.GetString() == "Р-1").Address.RowNumber;
        Assert.StartsWith("Дата проведения: ", book.Worksheet(1).Cell(documentRow - 1, 1).GetString());
      }

      string preview = null;
      // The print button opens a preview form, which is closed as soon as its caption has been
      // read.
      new Dialogs().Then<Form>(form => { preview = form.Text; form.Close(); }).Run(() => Field<SimpleButton>(report, "buttonPrint").PerformClick());
      Assert.Equal("Предварительный просмотр", preview);

      Assert.True(Field<SimpleButton>(report, "buttonSaveLayout").Visible);
      Field<SimpleButton>(report, "buttonSaveLayout").PerformClick();
      // The layout file name is made from the login, the report name and the view, separated by
      // dollar signs, under the per-test home folder.
      Assert.True(File.Exists(Path.Combine(Config.HomePath, "customReportLayout", "admin$Движение$Grid.xml")));
    }

    [Fact]
    public void WithoutEditUserReportsOnlyShowIsOffered()
    {
      // The waiter has no CAN_EDIT_USER_REPORTS, because ReportsData only adds it next to
      // CAN_EDIT_CONFIGURATION.
      Open("waiter");
      Assert.Equal(BarItemVisibility.Always, Field<BarButtonItem>(chooser, "barButtonShow").Visibility);
      foreach (var button in new[] { "barButtonEdit", "barButtonCreate", "barButtonCopy", "barButtonDelete", "barButtonRestore", "barButtonSave", "barButtonLoad" })
      {
        // Every editing button is hidden, not only disabled.
        Assert.Equal(BarItemVisibility.Never, Field<BarButtonItem>(chooser, button).Visibility);
      }
    }

    [Fact]
    public void AdminOfTheShippedDataMayEditReports()
    {
      // Runs on the shipped data without the ReportsData permission change, so the admin's right
      // to edit reports must already be in that data.
      StartOn(ShippedData, "admin");
      chooser = OpenFromMenu<CustomReportChooser>("Настраиваемые отчеты");
      Assert.Equal(BarItemVisibility.Always, Field<BarButtonItem>(chooser, "barButtonEdit").Visibility);
    }

    [Fact]
    public void VatAndDishDetalizationsComeFromTheDocumentLines()
    {
      // у блюда Пирог нет основной единицы измерения
      Start("admin", File.ReadAllText(ShippedData).Replace("<Name Local=\"Пирог\" /><MainUnit ref=\"00000000-0000-0000-0000-000000003002\" />", "<Name Local=\"Пирог\" />"));
      foreach (var name in new[] { "НДС", "Блюда" })
      {
        // The two reports are created through the service call rather than the form, before the
        // chooser is opened, so the chooser lists them from the start.
        var settings = new StoreSummaryReportSettings { Name = new LocalizableValue(name) };
        settings.Grouping.Detalizations.AddRange(name == "НДС"
          ? new[] { StoreOperationsDetalization.OPERATION, StoreOperationsDetalization.PRODUCT, StoreOperationsDetalization.PRODUCT_NDS, StoreOperationsDetalization.PRODUCT_NDS_PERCENT }
          : new[] { StoreOperationsDetalization.OPERATION, StoreOperationsDetalization.PRODUCT, StoreOperationsDetalization.SECONDARY_PRODUCT });
        ServiceClientFactory.StoreReportsService.AddCustomSummaryReportSettings(new ByValue<StoreSummaryReportSettings>(settings)).Execute();
      }
      chooser = OpenFromMenu<CustomReportChooser>("Настраиваемые отчеты");

      var rows = Field<List<CustomizeReportRecord>>(Show("НДС", new DateTime(2026, 11, 11), new DateTime(2026, 12, 11)), "dataSource");
      var carrot = rows.Single(r => r.DocumentNum == "П-10" && r.FirstProduct == "Морковь");
      // Line П-10 carries 2500 with 10% VAT. The VAT is 2500 × 10 / 110 = 227.27 after rounding,
      // and 2500 - 227.27 leaves 2272.73.
      Assert.Equal(new[] { 227.27m, 2272.73m, 10m }, new[] { carrot.SumNDS, carrot.SumWithoutNDS, carrot.NdsPercent });

      var report = Show("Блюда", new DateTime(2026, 11, 11), new DateTime(2026, 12, 11));
      var dishRows = Field<List<CustomizeReportRecord>>(report, "dataSource");
      var flour = dishRows.Single(r => r.DocumentNum == "ПР-1" && r.FirstProduct == "Мука");
      // In production document ПР-1, flour goes to the pie, and the measure unit is null because
      // the pie's main unit was removed above.
      Assert.Equal(new[] { "Пирог", null }, new[] { flour.SecondaryProduct, flour.SecondaryProductMeasureUnit });

      // в сводной таблице общий итог средней себестоимости блюда - среднее по строкам
      Field<CheckEdit>(report, "checkEditOLAP").Checked = true;
      Application.DoEvents();
      var pivot = Field<PivotGridControl>(report, "pivotGrid").Controls.OfType<DataGridView>().Single();
      var averageCost = pivot.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == Field<PivotGridField>(report, "pivotGridFieldSecondaryProductAverageCost"));
      // The expected value is the plain average over the rows, formatted with two decimals, not an
      // average weighted by amount.
      Assert.Equal(dishRows.Average(r => r.SecondaryProductAverageCost).ToString("n2"),
        pivot.Rows[pivot.RowCount - 1].Cells[averageCost.Index].Value);
      Field<CheckEdit>(report, "checkEditGridView").Checked = true;
      // Choosing the pie as secondary product and rebuilding leaves only ПР-1's flour line: 12
      // flour consumed for the 20 pies the document makes.
      Field<BrarovoCompletion>(report, "completionSecondaryProduct").EditValue = EntityManager.INSTANCE.GetAll<Product>().Single(p => p.NameLocal == "Пирог");
      Field<Brarovo.Framework.UI.Common.ActiveButton>(report, "activeButton").PerformClick();
      Assert.Equal(new[] { "ПР-1 Мука -12 Пирог 20" }, Field<List<CustomizeReportRecord>>(report, "dataSource")
        .Select(r => r.DocumentNum + " " + r.FirstProduct + " " + r.FirstProductAmount.ToString("0") + " " + r.SecondaryProduct + " " + r.SecondaryProductAmount.ToString("0")));
    }

    [Fact]
    public void ServerRefusesChangesWithoutTheRight()
    {
      Start("waiter", ReportsData());
      var call = ServiceClientFactory.StoreReportsService.RemoveCustomReportSettings(Report("Движение"));
      // Execute throws because the stub checks the right before it marks anything deleted, which
      // the next line confirms.
      Assert.Throws<UnauthorizedAccessException>(() => call.Execute());
      Assert.False(Report("Движение").Deleted);
    }

    [Fact]
    public void ServerFiltersAndGroupsStoreOperations()
    {
      Start("admin", ReportsData());
      var stores = EntityManager.INSTANCE.GetAll<Store>();
      var filter = new StoreOperationsReportFilter { DataDirection = StoreDataDirection.IN };
      var grouping = new StoreOperationsReportGrouping { DateDetalization = DateDetalization.MONTH };
      grouping.Detalizations.Add(StoreOperationsDetalization.OPERATIONAL_DATE);
      grouping.Detalizations.Add(StoreOperationsDetalization.PRODUCT);
      // Direction IN drops Р-1 and the main store's side of the transfer, and month grouping
      // merges both potato invoices into 200 for 8000. The December milk row is the bar's side of
      // the transfer: 4 units at 800 / 10 = 80, which gives 320.
      var report = ServiceClientFactory.StoreReportsService.GetCustomStoreOperationsReport(new DateTime(2026, 11, 1), new DateTime(2026, 12, 31), filter, grouping).Execute();
      Assert.Equal(new[] { "11.2026 Картофель 200 8000", "11.2026 Молоко 10 800", "12.2026 Молоко 4 320" },
        report.Items.Select(i => i.OperationalDate.ToDateTime().ToString("MM.yyyy") + " " + i.Product.NameLocal + " " + i.Amount.Value.ToString("0") + " " + i.Sum.Value.ToString("0")));

      filter.PrimaryStores.Add(stores.Single(s => s.NameLocal == "Основной"));
      filter.DataDirection = StoreDataDirection.OUT;
      filter.TransactionTypes.Add(TransactionType.TRANSFER);
      grouping.Detalizations.Clear();
      grouping.Detalizations.Add(StoreOperationsDetalization.SECONDARY_ACCOUNT);
      // The main store, OUT and TRANSFER leave only the outgoing side of the transfer. With
      // SECONDARY_ACCOUNT as the only detalization it forms one item: the receiving store, -4
      // units, and no product.
      report = ServiceClientFactory.StoreReportsService.GetCustomStoreOperationsReport(new DateTime(2026, 11, 1), new DateTime(2026, 12, 31), filter, grouping).Execute();
      var item = report.Items.Single();
      Assert.Equal("Бар", item.SecondaryAccount.NameLocal);
      Assert.Equal(-4m, item.Amount);
      Assert.Null(item.Product);
    }

    [Fact]
    public void RmtTextRoundTripsSettingsAndDropsUnknownEntities()
    {
      Start("admin", ReportsData());
      var report = Report("Движение").Clone();
      report.Grouping.DateDetalization = DateDetalization.QUARTER;
      report.Filter.DataDirection = StoreDataDirection.OUT;
      report.Filter.TransactionTypes.Add(TransactionType.WRITEOFF);
      // A store with a new Guid exists nowhere in the data, so it is expected to be gone from the
      // filter after TruncateOuterEntitys.
      report.Filter.PrimaryStores.Add(new Store { Id = Guid.NewGuid() });
      report.ColumnCaptions[StoreOperationsColumnNames.SUM] = "Итого";
      // Serializes to the same XML text the report files use, then reads it back against the
      // client entities.
      var text = Serializer.GetXmlText(report);
      var read = (StoreSummaryReportSettings)Serializer.Deserialize(typeof(StoreSummaryReportSettings), XmlReader.Create(new StringReader(text)),
        new DeserializationContext(EntityManager.EntitiesProvider, false, false), true);
      read.TruncateOuterEntitys();
      Assert.Equal(report.Grouping.Detalizations, read.Grouping.Detalizations);
      Assert.Equal(DateDetalization.QUARTER, read.Grouping.DateDetalization);
      Assert.Equal(StoreDataDirection.OUT, read.Filter.DataDirection);
      Assert.Equal(new[] { TransactionType.WRITEOFF }, read.Filter.TransactionTypes);
      Assert.Equal("Итого", read.ColumnCaptions[StoreOperationsColumnNames.SUM]);
      Assert.Empty(read.Filter.PrimaryStores);
    }
  }
}
