/*
 * Drives the quality-certificate report from the main menu against a fixed data set of suppliers,
 * products with certificates and invoices. It checks the grid rows, their sort weights and
 * colours, the row Print command, the report and Excel printouts, and SertificateReportRecord on
 * its own. Each test calls Open first, which starts the test world with CertData and stores the
 * opened control in the control field that View, Rows, Handle and the menu helpers read. Dates are
 * relative to today, so expected texts are built with Long from the same day offsets the data use.
 * Context menus are driven by reflection on WinForms internals and must be closed between
 * right-clicks, because OpenMenus expects a single visible menu.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Reports.Sertificate;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using Xunit;
using static Brarovo.BackOffice.Tests.TestWorld;

namespace Brarovo.BackOffice.Tests
{
  /// <summary>Отчет по сертификатам качества, открытый из главного окна.</summary>
  public class SertificateReportTests
  {
    /// <summary>
    /// Caption of the main-menu entry that OpenFromMenu looks for.
    /// </summary>
    private const string Menu = "Отчет по сертификатам";
    /// <summary>
    /// Supplier ids used by Cert and Invoice; CertData marks Hidden as invisible and Gone as
    /// deleted, and neither may reach the grid.
    /// </summary>
    private const string Farm = "00000000-0000-0000-0010-000000000011";
    private const string Drinks = "00000000-0000-0000-0010-000000000012";
    private const string Hidden = "00000000-0000-0000-0010-000000000013";
    private const string Gone = "00000000-0000-0000-0010-000000000014";
    /// <summary>
    /// Scan names a stored image that CertData contains; NoScan has no stored image, so loading it
    /// gives no image.
    /// </summary>
    private const string Scan = "00000000-0000-0000-0010-000000000001";
    private const string NoScan = "00000000-0000-0000-0010-000000000002";

    /// <summary>PNG 2x1 в Base64.</summary>
    private const string Png = "iVBORw0KGgoAAAANSUhEUgAAAAIAAAABCAAAAADRSSBWAAAAC0lEQVR42mNg+A8AAQIBANEay48AAAAASUVORK5CYII=";

    /// <summary>
    /// Day(-5) is five days back at 09:00 in yyyy-MM-ddTHH:mm:ss form, the format the data XML uses
    /// for DateStart, DateEnd and DateIncoming.
    /// </summary>
    private static string Day(int days) => DateTime.Today.AddDays(days).ToString("yyyy-MM-ddT09:00:00");

    /// <summary>
    /// Builds one certificate valid from today+from to today+to; a null supplier omits the Supplier
    /// reference, which gives a certificate bound to no supplier, and the image id defaults to
    /// Scan.
    /// </summary>
    private static string Cert(string supplier, int from, int to, string image = Scan) =>
      "<CertificateOfQuality DateStart='" + Day(from) + "' DateEnd='" + Day(to) + "'>"
      + (supplier == null ? "" : "<User property='Supplier' ref='" + supplier + "' />")
      + "<ImageInfo property='Image' ImageId='" + image + "' /></CertificateOfQuality>";

    /// <summary>
    /// Product n gets id ...0010-00000000010n, so n must be a single digit; the Images block is
    /// left out entirely when no certificates are passed.
    /// </summary>
    private static string ProductXml(int n, string name, params string[] certs) =>
      "<Product Id='00000000-0000-0000-0010-00000000010" + n + "'><Name Local='" + name + "' />"
      + (certs.Length == 0 ? "" : "<Images>" + string.Concat(certs) + "</Images>") + "</Product>\n";

    /// <summary>
    /// Builds a processed document of the given element type in MainStore dated today+day, one item
    /// of amount 1 and sum 10 per product; numbers below 10 point at ProductXml ids (1 gives
    /// ...0010-000000000101), larger ones use another prefix (301 gives ...0000-000000000301).
    /// </summary>
    private static string Invoice(string type, int n, int day, string supplier, params int[] products) =>
      "<" + type + " Id='00000000-0000-0000-0010-00000000100" + n + "' DateIncoming='" + Day(day) + "' Processed='true'><Store ref='" + MainStore + "' />"
      + (supplier == null ? "" : "<Counteragent ref='" + supplier + "' />") + "<Items>"
      + string.Concat(products.Select(p => "<DocumentItem Amount='1' Sum='10'><Product ref='00000000-0000-0000-0" + (p < 10 ? "010-00000000010" : "000-000000000") + p + "' /></DocumentItem>"))
      + "</Items></" + type + ">\n";

    /// <summary>
    /// Поставщики (видимый, второй, скрытый, удаленный), скан сертификата; продукты: сертификат действует, кончается через 10 дней,
    /// все истекли, без сертификатов, от скрытого поставщика, скан не найден на сервере; приходы (один - в последний день периода, днем),
    /// расход и старый приход без поставщика.
    /// </summary>
    private static readonly string CertData = @"
  <User Id='" + Farm + @"' Name='Молочная ферма' Supplier='true' />
  <User Id='" + Drinks + @"' Name='ООО Напитки' Supplier='true' />
  <User Id='" + Hidden + @"' Name='Скрытый' Supplier='true' Visible='false' />
  <User Id='" + Gone + @"' Name='Удаленный' Supplier='true' Deleted='true' />
  <StoredImage Id='" + Scan + @"' Content='" + Png + @"' />
" + ProductXml(1, "Сметана", Cert(Farm, -10, 200))
      + ProductXml(2, "Творог", Cert(Farm, -400, -100), Cert(Farm, -100, 10))
      + ProductXml(3, "Сыр", Cert(Farm, -400, -100), Cert(Farm, -100, -5))
      + ProductXml(4, "Соль")
      + ProductXml(5, "Масло", Cert(Hidden, -10, 200))
      + ProductXml(6, "Мед", Cert(Farm, -10, 200, NoScan))
      + Invoice("IncomingInvoice", 1, -3, Farm, 1, 2, 3, 4, 6)
      + Invoice("IncomingInvoice", 2, 0, Drinks, 1)
      + Invoice("IncomingInvoice", 3, -2, Hidden, 5)
      + Invoice("IncomingInvoice", 4, -2, Gone, 301)
      + Invoice("OutgoingInvoice", 5, -1, Farm, 1)
      + Invoice("IncomingInvoice", 6, -60, null, 302);

    /// <summary>
    /// Set by Open; the view, row and menu helpers below all read this control.
    /// </summary>
    private SertificateReportControl control;

    private SertificateReportControl Open()
    {
      // Logs in as admin with CertData added to the test world data before the menu is used.
      Start("admin", TestWorld.Data(documents: CertData));
      return control = OpenFromMenu<SertificateReportControl>(Menu);
    }

    /// <summary>
    /// Private grid view field of the control, read by reflection.
    /// </summary>
    private BrarovoGridView View => Field<BrarovoGridView>(control, "gvMain");

    /// <summary>
    /// Row objects in display order, taken by handle from 0 to DataRowCount-1, so filtered-out rows
    /// are not included.
    /// </summary>
    private object[] Records => Enumerable.Range(0, View.DataRowCount).Select(handle => View.GetRow(handle)).ToArray();

    /// <summary>Показанные строки по порядку: товар, поставщик, сертификат.</summary>
    private string[] Rows => Records.Select(row => Prop(row, "Product") + " | " + Prop(row, "Supplier") + " | " + Prop(row, "Sertificate")).ToArray();

    /// <summary>
    /// Gives the long date text the record shows: Long(10) is the date of today+10, the same day as
    /// a certificate ending at Day(10).
    /// </summary>
    private static string Long(int days) => DateTime.Today.AddDays(days).AddHours(9).ToLongDateString();

    /// <summary>
    /// Single throws unless exactly one visible row has this product and supplier, so each pair
    /// must be unique in the data.
    /// </summary>
    private int Handle(string product, string supplier) =>
      Enumerable.Range(0, View.DataRowCount).Single(h => Prop(View.GetRow(h), "Product").ToString() == product && Prop(View.GetRow(h), "Supplier").ToString() == supplier);

    /// <summary>Цвет текста в колонке сертификата у строки товара от поставщика.</summary>
    private Color CertificateColour(string product, string supplier)
    {
      // Lets pending grid work run so cell styles are set before they are read.
      Application.DoEvents();
      var table = Field<BrarovoGrid>(control, "brarovoGrid").Controls.OfType<DataGridView>().First();
      var cells = table.Rows.Cast<DataGridViewRow>().Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value as string).ToList()).ToList();
      // Matches a row by cell text, so product and supplier must appear exactly as shown; column 2
      // holds the certificate text whose colour is returned.
      var index = cells.FindIndex(row => row.Contains(product) && row.Contains(supplier));
      return table.Rows[index].Cells[2].Style.ForeColor;
    }

    /// <summary>Правый щелчок по строке открывает меню таблицы; возвращает его пункт "Печать" (меню остается открытым).</summary>
    private ToolStripItem RightClick(string product, string supplier)
    {
      // Focusing the row makes it the DataGridView's current row, whose first cell the click is
      // aimed at.
      View.FocusedRowHandle = Handle(product, supplier);
      Application.DoEvents();
      var table = Field<BrarovoGrid>(control, "brarovoGrid").Controls.OfType<DataGridView>().First();
      var rect = table.GetCellDisplayRectangle(0, table.CurrentCell.RowIndex, false);
      var args = new MouseEventArgs(MouseButtons.Right, 1, rect.X + 5, rect.Y + 5, 0);
      // OnMouseDown and OnMouseUp are protected, so they are invoked by reflection with a
      // synthetic right-button event 5 pixels inside the cell, which fires the grid's own mouse
      // handlers.
      foreach (var handler in new[] { "OnMouseDown", "OnMouseUp" })
      {
        typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(table, new object[] { args });
      }
      // Single fails if an earlier menu is still visible, so callers close menus between
      // right-clicks.
      return OpenMenus().Single().Items.Cast<ToolStripItem>().Single(item => item.Text == "Печать");
    }

    /// <summary>Открытые контекстные меню (список панелей инструментов Mono).</summary>
    private static ToolStripDropDown[] OpenMenus()
    {
      // ToolStripManager keeps every tool strip in a private static list of weak references;
      // collected strips have null targets, which OfType drops.
      var strips = (System.Collections.Generic.List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
      return strips.Select(strip => strip.Target).OfType<ContextMenuStrip>().Where(strip => strip.Visible).ToArray();
    }

    private static void CloseMenus()
    {
      foreach (var menu in OpenMenus())
      {
        menu.Close();
      }
    }

    private static PrintTemplatePreviewForm Preview()
    {
      // Takes the newest preview form, closes it and still returns it so its Template and FileName
      // can be inspected.
      var form = Application.OpenForms.OfType<PrintTemplatePreviewForm>().Last();
      form.Close();
      return form;
    }

    /// <summary>
    /// The default period is the last month ending today. Expired certificates (weight -2) come
    /// before products with no certificate at all (-1); the other four rows share weight 0, so they
    /// are compared sorted. Sour cream from ООО Напитки has no certificate of its own because its
    /// only certificate is bound to Молочная ферма, yet it keeps weight 0. Butter, the outgoing
    /// invoice and the deleted supplier's invoice add no rows, while the incoming invoice dated
    /// today at 09:00 does.
    /// </summary>
    [Fact]
    public void ShowListsIncomingProductsWithSupplierAndCertificateExpiryMarksFirst()
    {
      Open();
      Assert.Equal(new[]
      {
        "Сыр | Молочная ферма | Срок годности сертификата продукта закончился " + Long(-5),
        "Соль | Молочная ферма | Продукт без сертификата"
      }, Rows.Take(2));
      Assert.Equal(new[]
      {
        "Мед | Молочная ферма | " + Long(200),
        "Сметана | Молочная ферма | " + Long(200),
        "Сметана | ООО Напитки | Продукт без сертификата",
        "Творог | Молочная ферма | " + Long(10)
      }, Rows.Skip(2).OrderBy(row => row));
      Assert.Equal(new[] { -2, -1, 0, 0, 0, 0 }, Records.Select(row => (int)Prop(row, "SortWeigth")));
      // Expired, missing and other-supplier certificates are red; curd's certificate ending in 10
      // days is blue, and one ending in 200 days is not blue.
      Assert.Equal(Color.Red, CertificateColour("Сыр", "Молочная ферма"));
      Assert.Equal(Color.Red, CertificateColour("Соль", "Молочная ферма"));
      Assert.Equal(Color.Red, CertificateColour("Сметана", "ООО Напитки"));
      Assert.Equal(Color.Blue, CertificateColour("Творог", "Молочная ферма"));
      Assert.NotEqual(Color.Blue, CertificateColour("Сметана", "Молочная ферма"));

      // период шире: старый приход без поставщика попадает в отчет после "Обновить"
      var period = Field<PeriodControl>(control, "pcPeriod");
      // Changing DateFrom alone does not reload: the count stays 6 until the button is pressed,
      // and then the invoice from 60 days ago with no supplier adds a row with an empty supplier.
      period.DateFrom = DateTime.Today.AddDays(-90);
      Assert.Equal(6, View.DataRowCount);
      Field<ActiveButton>(control, "activeButton").PerformClick();
      Assert.Contains("Молоко |  | Продукт без сертификата", Rows);
      Assert.Equal(7, View.DataRowCount);
    }

    /// <summary>
    /// Salt has no certificate, so Print is disabled; curd's current certificate points at Scan.
    /// The print dialog is cancelled, yet the printing system's graph already holds one image brick
    /// whose image is 2x1, read through the non-public Bricks and Image properties.
    /// </summary>
    [Fact]
    public void PrintOnRowWithCertificateLoadsItsScanAndOpensPrintDialog()
    {
      Open();
      Assert.False(RightClick("Соль", "Молочная ферма").Enabled);
      // Closes Salt's menu so that the next RightClick finds a single open menu.
      CloseMenus();
      var print = RightClick("Творог", "Молочная ферма");
      Assert.True(print.Enabled);

      var dialogs = new Dialogs().Answer(DialogResult.Cancel);
      dialogs.Run(print.PerformClick);
      CloseMenus();
      Assert.Equal(new[] { "Print" }, dialogs.Shown);
      var graph = Field<PrintingSystem>(control, "printingSystem").Graph;
      var bricks = (IList)typeof(BrickGraphics).GetProperty("Bricks", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(graph, null);
      var image = (Image)typeof(ImageBrick).GetProperty("Image", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bricks.Cast<ImageBrick>().Single(), null);
      Assert.Equal(new Size(2, 1), image.Size);
    }

    /// <summary>
    /// The report button opens a preview whose template carries the grid's six items and the
    /// default period from a month ago to today, and a plain preview has no file name. The Excel
    /// button's preview does carry a file name; that file is read, deleted, and must hold one line
    /// per row of the two visible suppliers.
    /// </summary>
    [Fact]
    public void PrintReportPreviewsAllRowsAndExcelWritesThemToFile()
    {
      Open();
      Field<BarButtonItem>(control, "barPrintSertificate").PerformClick();
      var preview = Preview();
      var report = (SertificateTemplateContainer)preview.Template;
      Assert.Equal(DateTime.Today, report.Properties.DateTo.Date);
      Assert.Equal(DateTime.Today.AddMonths(-1), report.Properties.DateFrom.Date);
      Assert.Equal(6, report.Items.Count);
      Assert.Contains(report.Items, item => item.Product == "Творог" && item.Supplier == "Молочная ферма" && item.Sertificate == Long(10));
      Assert.Null(preview.FileName);

      Field<BarButtonItem>(control, "barPrintExcel").PerformClick();
      var file = Preview().FileName;
      var lines = File.ReadAllLines(file);
      File.Delete(file);
      Assert.Contains(lines, line => line.Contains("Сыр") && line.Contains("Молочная ферма") && line.Contains("закончился"));
      Assert.Equal(6, lines.Count(line => line.Contains("Молочная ферма") || line.Contains("ООО Напитки")));
    }

    /// <summary>
    /// The store operations report for the last 7 days, grouped by secondary counteragent, does
    /// return movements of the hidden and deleted suppliers, so the certificate report itself must
    /// leave them out.
    /// </summary>
    [Fact]
    public void SuppliersTheUserMayNotSeeAreLeftOut()
    {
      Open();
      var report = ServiceClientFactory.StoreReportsService.GetCustomStoreOperationsReport(DateTime.Today.AddDays(-7), DateTime.Today,
        new StoreOperationsReportFilter(), new StoreOperationsReportGrouping { Detalizations = { StoreOperationsDetalization.SECONDARY_COUNTERAGENT } }).Execute();
      Assert.Contains(report.Items, item => item.SecondaryCounteragent != null && item.SecondaryCounteragent.Name == "Скрытый");
      Assert.Contains(report.Items, item => item.SecondaryCounteragent != null && item.SecondaryCounteragent.Name == "Удаленный");

      Assert.DoesNotContain(Rows, row => row.Contains("Масло") || row.Contains("Скрытый") || row.Contains("Удаленный") || row.Contains("Картофель"));
    }

    /// <summary>
    /// Checks SertificateReportRecord without the grid, using entities loaded from CertData.
    /// </summary>
    [Fact]
    public void RecordMarksCertificateBySupplierAndDates()
    {
      Open();
      Func<Product, User, string> text = (product, supplier) => new SertificateReportRecord(product, supplier).Sertificate;
      Func<Product, User, int> weight = (product, supplier) => new SertificateReportRecord(product, supplier).SortWeigth;
      var farm = EntityManager.INSTANCE.GetAll<User>().Single(user => user.Name == "Молочная ферма");
      var drinks = EntityManager.INSTANCE.GetAll<User>().Single(user => user.Name == "ООО Напитки");
      var curd = EntityManager.INSTANCE.GetAll<Product>().Single(product => product.NameLocal == "Творог");

      // из сертификатов поставщика берется действующий с самым поздним окончанием
      Assert.Equal(Long(10), text(curd, farm));
      // сертификат другого поставщика не подходит: "без сертификата", но не в начало списка
      Assert.Equal("Продукт без сертификата", text(curd, drinks));
      Assert.Equal(0, weight(curd, drinks));
      // A null product is accepted and gets the no-certificate weight -1.
      Assert.Equal(-1, weight(null, farm));

      // общий сертификат (без поставщика) подходит любому поставщику; все истекшие - дата самого позднего
      var general = new Product { Images = { new CertificateOfQuality { DateStart = DateTime.Today.AddDays(-1), DateEnd = DateTime.Today.AddDays(1) } } };
      Assert.Equal(DateTime.Today.AddDays(1).ToLongDateString(), text(general, drinks));
      ((CertificateOfQuality)general.Images[0]).DateEnd = DateTime.Today.AddDays(-1);
      general.Images.Add(new CertificateOfQuality { Supplier = drinks, DateStart = DateTime.Today.AddDays(-9), DateEnd = DateTime.Today.AddDays(-7) });
      Assert.Equal("Срок годности сертификата продукта закончился " + DateTime.Today.AddDays(-1).ToLongDateString(), text(general, drinks));
      Assert.Equal(-2, weight(general, drinks));
    }

    /// <summary>
    /// LoadImageFromServer yields no image for a null id or for NoScan. Honey's certificate points
    /// at NoScan, so Print stays enabled, but clicking it shows no dialog and leaves no visible
    /// modal form.
    /// </summary>
    [Fact]
    public void PrintDoesNothingWhenScanIsMissingOnServer()
    {
      Open();
      Assert.Null(ImageServiceHelper.LoadImageFromServer(null).Image);
      Assert.Null(ImageServiceHelper.LoadImageFromServer(new Guid(NoScan)).Image);

      var print = RightClick("Мед", "Молочная ферма");
      Assert.True(print.Enabled);
      var dialogs = new Dialogs();
      dialogs.Run(print.PerformClick);
      CloseMenus();
      // Pumps messages so that any form the click opened would be showing before the check.
      Application.DoEvents();
      Assert.Empty(dialogs.Shown);
      Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form.Modal && form.Visible);
    }
  }
}
