/*
 * Tests the zero-sales report, a pivot of every product against waiters with sold amounts,
 * together with the server stub that feeds it. Sales builds one shared data set with documents
 * that must be excluded: one after the period, one unprocessed, one in another store. This lets
 * tests check both the counted and the omitted figures. UI tests set the private period control,
 * click refresh, and read the pivot through its embedded DataGridView via Shown. Server instead
 * writes the same data to a temp file and queries SalesReportServiceStub directly with a
 * department list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.ServerStub;
using Brarovo.UI.Common;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using Xunit;
using static Brarovo.BackOffice.Tests.TestWorld;

namespace Brarovo.BackOffice.Tests
{
  /// <summary>Отчет по нулевым продажам, открытый из главного окна.</summary>
  public class NotSoldItemReportTests
  {
    /// <summary>
    /// Menu item text used to open the report.
    /// </summary>
    private const string Caption = "Нулевые продажи";
    private const string Ivanov = "00000000-0000-0000-0000-000000000021";
    private const string Petrova = "00000000-0000-0000-0000-000000000022";
    /// <summary>
    /// Store that only the CHAIN data separates into its own department.
    /// </summary>
    private const string CafeStore = "00000000-0000-0000-0000-000000000104";

    /// <summary>
    /// Report control set by Open or by a test; Pivot and the helpers read it.
    /// </summary>
    private UserControl control;

    /// <summary>Группа и категория, блюдо, модификатор, тариф (не собственный тип) и акты реализации с официантами.</summary>
    private static string Sales(string extra = "")
    {
      // The billiards product has type RATE and never shows among the report rows.
      return @"
  <ProductGroup Id='00000000-0000-0000-0000-000000000401'><Name Local='Кухня' /></ProductGroup>
  <ProductGroup Id='00000000-0000-0000-0000-000000000402'><Name Local='Супы' /><Parent ref='00000000-0000-0000-0000-000000000401' /></ProductGroup>
  <ProductCategory Id='00000000-0000-0000-0000-000000000411'><Name Local='Меню' /></ProductCategory>
  <Product Id='00000000-0000-0000-0000-000000000311' Type='DISH'><Name Local='Борщ' />
    <Parent ref='00000000-0000-0000-0000-000000000402' /><Category ref='00000000-0000-0000-0000-000000000411' /></Product>
  <Product Id='00000000-0000-0000-0000-000000000312' Type='MODIFIER'><Name Local='Сметана' /></Product>
  <Product Id='00000000-0000-0000-0000-000000000313' Type='RATE'><Name Local='Бильярд' /></Product>
" + Sale("1101", "2026-11-05T20:00:00", MainStore, Petrova, "311", 3, "312", 3)
        + Sale("1102", "2026-11-30T23:00:00", BarStore, Ivanov, "311", 1)
        + Sale("1103", "2026-12-01T10:00:00", MainStore, Ivanov, "301", 7)
        + Sale("1104", "2026-11-06T10:00:00", MainStore, Ivanov, "301", 9).Replace("Processed='true'", "Processed='false'")
        + Sale("1105", "2026-11-07T10:00:00", CafeStore, Ivanov, "302", 2)
        + extra;
    }

    private static string Sale(string id, string date, string store, string waiter, string product, decimal amount, string product2 = null, decimal amount2 = 0)
    {
      // Product ids are formed by appending the three-digit suffix to a fixed prefix.
      Func<string, decimal, string> item = (p, a) => "<DocumentItem Amount='" + a + "'><Product ref='00000000-0000-0000-0000-000000000" + p + "' /></DocumentItem>";
      return "  <SalesDocument Id='00000000-0000-0000-0000-00000000" + id + "' DateIncoming='" + date + "' Processed='true'><Store ref='" + store
             + "' /><Waiter ref='" + waiter + "' /><Items>" + item(product, amount) + (product2 != null ? item(product2, amount2) : "") + "</Items></SalesDocument>\n";
    }

    private UserControl Open(string serverType = "RMS")
    {
      // serverType switches between RMS and CHAIN data for the same documents.
      Start("admin", TestWorld.Data(serverType, Sales()));
      return control = OpenFromMenu<UserControl>(Caption);
    }

    private PivotGridControl Pivot
    {
      get { return Field<PivotGridControl>(control, "pivotGridReport"); }
    }

    private void Refresh(string from, string to)
    {
      var period = Field<PeriodControl>(control, "periodControl");
      period.DateFrom = DateTime.Parse(from);
      period.DateTo = DateTime.Parse(to);
      // No waiting here: Shown pumps messages before reading the result.
      Field<ActiveButton>(control, "buttonRefresh").PerformClick();
    }

    /// <summary>Показанная таблица: заголовки колонок, затем строки "ячейка ячейка ...".</summary>
    private List<string> Shown()
    {
      // Pumping first applies the pending refresh and layout before the grid is read.
      Application.DoEvents();
      var grid = Pivot.Controls.OfType<DataGridView>().Single();
      // The first line joins the column headers. An empty header for sales without a waiter
      // produces a double space.
      var lines = new List<string> { string.Join(" ", grid.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText)) };
      lines.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(row => string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.FormattedValue))));
      return lines;
    }

    private List<string> Items()
    {
      // The first word of each data row; the grand total "Общий итог" therefore appears as
      // "Общий".
      return Shown().Skip(1).Select(line => line.Split(' ')[0]).ToList();
    }

    /// <summary>Щелчок левой кнопкой по заголовку поля сводной таблицы.</summary>
    private void ClickHeader(string fieldName)
    {
      var pivot = Pivot;
      // Scans a 100 by 100 lattice, 5 px apart horizontally and 2 px vertically (up to 495 by
      // 198). It takes the first point on the named field's header that is not its filter button;
      // First throws if no such point exists.
      var point = Enumerable.Range(0, 100).SelectMany(y => Enumerable.Range(0, 100).Select(x => new Point(x * 5, y * 2)))
                            .First(p =>
                            {
                              var hit = pivot.CalcHitInfo(p);
                              return hit.HeaderField != null && hit.HeaderField.FieldName == fieldName && hit.HeadersAreaInfo.HeaderHitTest != PivotGridHeaderHitTest.Filter;
                            });
      // Headers react on mouse up, so the protected OnMouseUp is invoked by reflection with a
      // single left click at that point.
      typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                     .Invoke(pivot, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) });
    }

    private static List<NotSoldItemRecord> Server(string serverType, List<DepartmentEntity> departments)
    {
      var file = Path.Combine(Path.GetTempPath(), "brarovo-test-" + Guid.NewGuid() + ".xml");
      File.WriteAllText(file, TestWorld.Data(serverType, Sales()));
      // The stub reads the same documents, including the unprocessed and out-of-period ones, for
      // November 2026.
      return new SalesReportServiceStub(new ServerData(file)).GetNotSoldItemsByPeriod(departments, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30)).Execute();
    }

    [Fact]
    public void RefreshShowsEveryProductWithAmountPerWaiterAndZerosForUnsold()
    {
      // The same borscht sale with its Waiter element removed, giving 2 sold with no waiter.
      var waiterless = Sale("1106", "2026-11-08T10:00:00", MainStore, Petrova, "311", 2).Replace("<Waiter ref='" + Petrova + "' />", "");
      Start("admin", TestWorld.Data("RMS", Sales(waiterless)));
      control = OpenFromMenu<UserControl>(Caption);
      Refresh("2026-11-01", "2026-11-30");
      // In "Борщ 2 1 3 6", the 2 is under the blank waiter header, Ivanov's bar sale is 1,
      // Petrova's is 3, and the total is 6. Potato and milk show zeros because their sales are
      // excluded.
      Assert.Equal(new[]
      {
        "Наименование  Иванов Петрова Итог | Количество",
        "Борщ 2 1 3 6",
        "Картофель 0 0 0 0",
        "Молоко 0 0 0 0",
        "Сметана 0 0 3 3",
        "Общий итог 2 1 6 9"
      }, Shown());
    }

    [Fact]
    public void TypeChecklistLimitsShownProducts()
    {
      Open();
      Refresh("2026-11-01", "2026-11-30");
      var types = Field<CheckedComboBoxEdit>(control, "checkedComboBoxNomenclatureType");
      // Rates are not in the type list, and every listed type is ticked by default.
      Assert.Equal("Товар, Блюдо, Заготовка, Услуга, Модификатор", types.Text);
      var goods = types.Properties.Items.Cast<CheckedListBoxItem>().Single(item => item.Value == ProductType.GOODS);
      // Unticking goods hides potato and milk at once, without a refresh; ticking it again brings
      // them back.
      goods.CheckState = CheckState.Unchecked;
      Assert.Equal(new[] { "Борщ", "Сметана", "Общий" }, Items());
      goods.CheckState = CheckState.Checked;
      Assert.Equal(new[] { "Борщ", "Картофель", "Молоко", "Сметана", "Общий" }, Items());
    }

    [Fact]
    public void HeaderClicksOrderRowsAndExcelExportWritesShownRowsWithPeriod()
    {
      Open();
      Refresh("2026-11-01", "2026-11-30");
      // The first click on Amount sorts descending (borscht 4, sour cream 3). The second sorts
      // ascending, with the zero rows first. Clicking Item then sorts names descending. The grand
      // total row stays last throughout.
      ClickHeader("Amount");
      Assert.Equal(new[] { "Борщ", "Сметана", "Картофель", "Молоко", "Общий" }, Items());
      ClickHeader("Amount");
      Assert.Equal(new[] { "Картофель", "Молоко", "Сметана", "Борщ", "Общий" }, Items());
      ClickHeader("Item");
      Assert.Equal(new[] { "Сметана", "Молоко", "Картофель", "Борщ", "Общий" }, Items());

      var file = Path.Combine(Path.GetTempPath(), "brarovo-notsold-" + Guid.NewGuid() + ".xlsx");
      // Same save-dialog handling as in the goods move tests: path typed into the file box, then
      // Save pressed.
      new Dialogs().Then<Form>(dialog =>
      {
        var controls = All(dialog).ToList();
        controls.OfType<ComboBox>().First(box => box.Text.EndsWith(".xlsx")).Text = file;
        controls.OfType<Button>().First(button => button.Text.Replace("&", "") == "Save").PerformClick();
      }).Run(() => All(control).OfType<SimpleButton>().Single(button => button.Text == "Экспорт в Excel").PerformClick());

      using (var book = new XLWorkbook(file))
      {
        var sheet = book.Worksheet(1);
        // The period sits in row 1 and headers in row 3. Data starts at row 4 in the order last
        // shown, so sour cream comes first. Four products put the total on row 8. With no
        // waiterless sale here, there is no blank column.
        Assert.Equal("Период: с 01.11.2026 по 30.11.2026", sheet.Cell(1, 1).GetString());
        Assert.Equal(new[] { "Наименование", "Иванов", "Петрова", "Итог | Количество" }, Enumerable.Range(1, 4).Select(c => sheet.Cell(3, c).GetString()));
        Assert.Equal(new[] { "Сметана", "0", "3", "3" }, Enumerable.Range(1, 4).Select(c => sheet.Cell(4, c).GetString()));
        Assert.Equal("Общий итог", sheet.Cell(8, 1).GetString());
      }
    }

    private static IEnumerable<Control> All(Control parent)
    {
      return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
    }

    [Fact]
    public void PeriodWithoutSalesShowsAllProductsWithZeroAndNoWaiter()
    {
      Open();
      // October has no sales at all, so only the total column remains and every product reads 0.
      Refresh("2026-10-01", "2026-10-31");
      Assert.Equal(new[]
      {
        "Наименование  Итог | Количество",
        "Борщ 0 0",
        "Картофель 0 0",
        "Молоко 0 0",
        "Сметана 0 0",
        "Общий итог 0 0"
      }, Shown());
    }

    [Fact]
    public void ChainShowsDepartmentsByNameWithTheirOwnSales()
    {
      Open("CHAIN");
      // CHAIN shows a department field; it is moved first into the row area and products placed
      // after it.
      var department = Field<PivotGridField>(control, "gridFieldDepartment");
      Assert.True(department.Visible);
      department.Area = PivotArea.RowArea;
      department.AreaIndex = 0;
      Field<PivotGridField>(control, "gridFieldItem").AreaIndex = 1;
      Refresh("2026-11-01", "2026-11-30");
      var shown = Shown();
      // Each department lists every product, even with zero. Continuation rows start with an empty
      // department cell, hence the leading space in " Молоко". The department total row has an
      // empty product cell.
      Assert.Contains("Кафе Борщ 0 0 0", shown);
      Assert.Contains(" Молоко 2 0 2", shown);
      Assert.Contains("Ресторан Борщ 1 3 4", shown);
      Assert.Contains("Кафе Итог  2 0 2", shown);
    }

    [Fact]
    public void ServerSplitsAmountsByWaiterAndDepartmentAndMarksTypes()
    {
      // One department for the RMS data; every record is tagged "name|id" with that department.
      var department = new DepartmentEntity { Id = new Guid(TestWorld.Department) };
      var records = Server("RMS", new List<DepartmentEntity> { department });
      Assert.Equal(8, records.Count);
      Assert.All(records, record => Assert.Equal("Ресторан|" + TestWorld.Department, record.Department));
      var borsch = records.Where(record => record.Item == "Борщ").ToList();
      // Borscht splits per waiter: Ivanov 1 from the bar, Petrova 3. The waiterless extra sale is
      // not part of Sales() here.
      Assert.Equal(new[] { "Иванов 1", "Петрова 3" }, borsch.Select(record => record.Waiter + " " + record.Amount));
      Assert.Equal("Кухня / Супы", borsch[0].Hierarchy);
      // Group, category and type values are "display|key" pairs; GetPropertyDispalyText returns
      // the part before the bar.
      Assert.Equal("Супы|00000000-0000-0000-0000-000000000402", borsch[0].Group);
      Assert.Equal("Меню|00000000-0000-0000-0000-000000000411", borsch[0].Category);
      Assert.Equal(NotSoldItemRecord.GetPropertyCollectionName(ProductType.DISH, ProductType.DISH.Code), borsch[0].Type);
      Assert.Equal("Блюдо|DISH", borsch[0].Type);
      Assert.Equal("Супы", NotSoldItemRecord.GetPropertyDispalyText(borsch[0].Group));
      // Milk's only sale is in the cafe store, so the RMS total is 0.
      Assert.Equal(0, records.Where(record => record.Item == "Молоко").Sum(record => record.Amount));

      // With CHAIN data and no department list, the cafe sale counts: milk totals 2.
      var chain = Server("CHAIN", null);
      Assert.Equal(16, chain.Count);
      Assert.Equal(2, chain.Where(record => record.Item == "Молоко").Sum(record => record.Amount));
    }
  }
}
