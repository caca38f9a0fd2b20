/*
 * Tests for the store facade StoreCommon, driving the back-office UI against data built from the
 * Documents XML. Each test calls Start, which restarts TestWorld with a login and that data and
 * returns the StoreCommonInstance singleton cast to StoreCommon. The helpers read the main form's
 * single TabControl and the control in its selected tab to see what a call opened. Opened turns
 * that control into a "type: caption [number]" string that most assertions compare against. The
 * Dialogs helper queues answers for message boxes and records their texts, so permission refusals
 * can be checked by wording.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoDataView;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.InventoryManager;
using Brarovo.UI.Invoices;
using Brarovo.UI.Production;
using Brarovo.UI.Sales;
using Brarovo.UI.Services;
using DevExpress.XtraEditors;
using Xunit;
using static Brarovo.BackOffice.Tests.TestWorld;

namespace Brarovo.BackOffice.Tests
{
  /// <summary>Фасад модуля склада (StoreCommon): документы и отчеты, которые он открывает по просьбе экранов.</summary>
  public class StoreCommonTests
  {
    /// <summary>
    /// Flour is the product in every item that Doc generates; Invoice is the id of П-1, the only
    /// document with a second item.
    /// </summary>
    private const string Flour = "00000000-0000-0000-0008-000000000301";
    private const string Invoice = "00000000-0000-0000-0008-000000001001";

    /// <summary>
    /// Builds one document element on MainStore. The four-character id completes the Id prefix, and
    /// its last two characters give the November day: "1002" becomes Id …1002 and DateIncoming
    /// 2026-11-02. extra is inserted as raw attributes, and a null items omits the Items element.
    /// Otherwise the document gets one Flour item with Amount=items and Sum=100.
    /// </summary>
    private static string Doc(string type, string id, string number, string items, string extra = "", bool processed = true)
    {
      // processed.ToString() gives "True"/"False", so it is lowercased to match the literal form
      // used in the rest of the XML.
      return "<" + type + " Id='00000000-0000-0000-0008-00000000" + id + "' DocumentNumber='" + number + "' DateIncoming='2026-11-" + id.Substring(2)
             + "T10:00:00' Processed='" + processed.ToString().ToLower() + "'" + extra + "><Store ref='" + MainStore + "' />"
             + (items == null ? "" : "<Items><DocumentItem Amount='" + items + "' Sum='100'><Product ref='" + Flour + "' /></DocumentItem></Items>")
             + "</" + type + ">";
    }

    /// <summary>
    /// Кладовщик видит накладные, инвентаризации и ведомости; мука (кг) приходит 1.11 (с картофелем) и расходится всеми типами документов;
    /// услуги, заказ по ЭДО, накладная на заказ и закрытая смена не проведены.
    /// </summary>
    private static readonly string Documents = @"
  <Role Id='00000000-0000-0000-0008-000000000011' Name='Кладовщик'><Permissions><Value>CAN_VIEW_INVOICES</Value><Value>CAN_VIEW_INVENTORIES</Value><Value>CAN_VIEW_PAYROLLS</Value></Permissions></Role>
  <User Id='00000000-0000-0000-0008-000000000021' Login='keeper' Name='Кладовщик'><Roles><Role ref='00000000-0000-0000-0008-000000000011' /></Roles></User>
  <MeasureUnit Id='00000000-0000-0000-0008-000000000201'><Name Local='кг' /></MeasureUnit>
  <Product Id='" + Flour + @"' Num='81'><Name Local='Мука' /><MainUnit ref='00000000-0000-0000-0008-000000000201' /></Product>
  <IncomingInvoice Id='" + Invoice + @"' DocumentNumber='П-1' DateIncoming='2026-11-01T10:00:00' Processed='true'><Store ref='" + MainStore + @"' />
    <Items><DocumentItem Amount='5' Sum='150'><Product ref='00000000-0000-0000-0000-000000000301' /></DocumentItem>
      <DocumentItem Amount='100' Sum='4000'><Product ref='" + Flour + @"' /></DocumentItem></Items></IncomingInvoice>
  " + Doc("OutgoingInvoice", "1002", "Р-1", "1") + Doc("WriteoffDocument", "1003", "С-1", "1") + Doc("IncomingInventory", "1004", "И-1", "97")
      + Doc("InternalTransfer", "1005", "ВП-1", "1").Replace("<Items>", "<StoreTo ref='" + BarStore + "' /><Items>") + Doc("ProductionDocument", "1006", "ПР-1", "-1")
      + Doc("TransformationDocument", "1007", "ПЕ-1", "-1") + Doc("DisassembleDocument", "1008", "РЗ-1", "-1") + Doc("SalesDocument", "1009", "А-1", "1")
      + Doc("ReturnedInvoice", "1010", "ВЗ-1", "1") + Doc("IncomingReturnedInvoice", "1011", "ВК-1", "1", " IsAutomatic='true'")
      + Doc("IncomingService", "1012", "У-1", "1", "", false) + Doc("OutgoingService", "1013", "У-2", "1", "", false)
      + Doc("EdiOrderDocument", "1014", "З-1", "10", "", false) + Doc("EdiIncomingInvoice", "1015", "Э-1", "10", "", false)
      + Doc("ClosedSessionDocument", "1016", "СМ-1", null, "", false).Replace("</Closed", "<Session Id='00000000-0000-0000-0008-000000000901' Number='7' /></Closed");

    /// <summary>
    /// Uses the same prefix as Doc, so Id("1003") is the id of the write-off С-1.
    /// </summary>
    private static Guid Id(string id)
    {
      return new Guid("00000000-0000-0000-0008-00000000" + id);
    }

    /// <summary>
    /// Every call restarts the world, so a second Start inside a test replaces both the logged-in
    /// user and all previously opened tabs.
    /// </summary>
    private static StoreCommon Start(string login = "keeper")
    {
      TestWorld.Start(login, TestWorld.Data(documents: Documents));
      return (StoreCommon)StoreCommonInstance.INSTANCE;
    }

    /// <summary>
    /// Single throws unless the main form holds exactly one TabControl.
    /// </summary>
    private static TabControl Tabs
    {
      get { return MainFormInstance.MainForm.Controls.OfType<TabControl>().Single(); }
    }

    /// <summary>
    /// The opened editor is the first control of the selected tab.
    /// </summary>
    private static Control Page
    {
      get { return Tabs.SelectedTab.Controls[0]; }
    }

    /// <summary>Вкладка открытого документа: тип контрола, заголовок и номер показанного документа.</summary>
    private static string Opened()
    {
      // When the page is not itself a PlainObjectView, the view is read from its private field
      // "view".
      var view = Page as PlainObjectView ?? Field<PlainObjectView>(Page, "view");
      // document is null when the shown value is not an AbstractDocument. The accepted session
      // 1016 is an example, which is why its expected line has no bracketed number.
      var document = view.Value as AbstractDocument;
      return Page.GetType().Name + ": " + Tabs.SelectedTab.Text + (document != null ? " [" + document.DocumentNumber + "]" : "");
    }

    /// <summary>Товары выделенных строк документа в выбранной вкладке.</summary>
    private static string[] SelectedItems()
    {
      // The items grid of the shown view; a row counts when the grid marks it Selected.
      var items = ((PlainObjectView)Page).Items;
      return items.Rows.Cast<DataGridViewRow>().Where(row => row.Selected).Select(row => (string)row.Cells["Product"].Value).ToArray();
    }

    private static Product Product(string id)
    {
      return (Product)EntityManager.INSTANCE.GetEntity(new Guid(id));
    }

    private static Store MainStoreEntity
    {
      get { return (Store)EntityManager.INSTANCE.GetEntity(new Guid(MainStore)); }
    }

    /// <summary>
    /// DataGridView has no public way to raise a double click, so its protected OnDoubleClick is
    /// invoked through reflection on the grid's only DataGridView child.
    /// </summary>
    private static void DoubleClick(Control grid)
    {
      var view = grid.Controls.OfType<DataGridView>().Single();
      typeof(DataGridView).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { EventArgs.Empty });
    }

    private static void Wait(Control control)
    {
      // Polls for at most 30 seconds while the control shows the wait cursor, pumping messages so
      // background loading can finish. On timeout it returns without failing.
      var until = DateTime.Now.AddSeconds(30);
      while (control.UseWaitCursor && DateTime.Now < until)
      {
        Application.DoEvents();
        Thread.Sleep(5);
      }
      // One more pump handles messages posted just after the cursor was cleared.
      Application.DoEvents();
    }

    /// <summary>Движение муки за ноябрь; выбор товара очищен, "открыть документ" на строке документа number.</summary>
    private static void OpenFromProductMove(string number)
    {
      var report = OpenFromMenu<GoodMoveReport>("Движение товара");
      // ShowProductMove must report success for the whole November period with no store filter.
      Assert.True(report.ShowProductMove(Product(Flour), (Store)null, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30)));
      // The product selection is emptied after the rows are loaded, yet the first test still
      // expects Мука to be selected in the opened invoice.
      Field<BrarovoCompletion>(report, "rcProduct").EditValue = null;
      var grid = Field<BrarovoDataViewControl>(report, "goodMoveGrid");
      var view = (BrarovoGridView)grid.MainView;
      // First throws if no row carries the requested DocNum.
      view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).First(handle => (string)Prop(view.GetRow(handle), "DocNum") == number);
      Field<BrarovoToolStripMenuItem>(report, "itemOpenDocument").PerformClick();
    }

    [Fact]
    public void OpenDocumentFromProductMoveFocusesTheProductOrRefusesWithoutViewPermission()
    {
      Start();
      OpenFromProductMove("П-1");
      Assert.Equal("IncomingInvoiceForm: Приходная накладная № П-1 от 01.11.2026 [П-1]", Opened());
      Assert.Equal(new[] { "Мука" }, SelectedItems());

      // Restarting as waiter, who lacks CAN_VIEW_INVOICES, so opening П-1 must be refused.
      Start("waiter");
      // One OK answer is queued for the single refusal message.
      var messages = new Dialogs().Answer(DialogResult.OK);
      messages.Run(() => OpenFromProductMove("П-1"));
      Assert.Equal(new[] { "У Вас нет разрешения открыть выбранный документ. Необходимо право CAN_VIEW_INVOICES «Просмотр накладных»." }, messages.Shown);
      // After the refusal the report stays in the selected tab.
      Assert.IsType<GoodMoveReport>(Page);
      // A write-off has no view permission to check, so the waiter can still open it.
      OpenFromProductMove("С-1");
      Assert.Equal("WriteOffForm: Акт списания № С-1 от 03.11.2026 [С-1]", Opened());
    }

    [Fact]
    public void DoubleClickOnTurnoverRowOpensProductMoveForItsProductStoresAndPeriod()
    {
      Start();
      var goodsMove = OpenFromMenu<GoodsMove>("Расширенный оборотный баланс");
      goodsMove.DateFrom = new DateTime(2026, 11, 1);
      goodsMove.DateTo = new DateTime(2026, 11, 30);
      // Refresh loads in the background, so Wait holds until the wait cursor is gone before the
      // grid is read.
      Field<ActiveButton>(goodsMove, "sbRefresh").PerformClick();
      Wait(goodsMove);
      var grid = Field<ReportControl>(goodsMove, "reportControl").GridControl;
      var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
      // The row type is not known here, so its "product" column is read through TypeDescriptor.
      view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount)
        .First(handle => Convert.ToString(TypeDescriptor.GetProperties(view.GetRow(handle))["product"].GetValue(view.GetRow(handle))) == "Мука");
      DoubleClick(grid);

      var report = Assert.IsType<GoodMoveReport>(Page);
      Assert.Equal("Отчет без названия", Tabs.SelectedTab.Text);
      Assert.Equal(Product(Flour), Field<BrarovoCompletion>(report, "rcProduct").EditValue);
      // The detail report receives the turnover report's store selection unchanged.
      Assert.Equal(goodsMove.Stores, Field<StoreSelectionControl>(report, "storeSelectionControl").SelectedItems);
      var period = Field<PeriodControl>(report, "periodControl");
      Assert.Equal(new[] { new DateTime(2026, 11, 1), new DateTime(2026, 11, 30) }, new[] { period.DateFrom.Date, period.DateTo.Date });
      Assert.NotEmpty(Field<BrarovoDataViewControl>(report, "goodMoveGrid").GetRows<object>(false));
    }

    [Fact]
    public void EveryDocumentOpensByIdInItsEditorUnderItsCaption()
    {
      var storeCommon = Start();
      var expected = new[]
      {
        "1001 IncomingInvoiceForm: Приходная накладная № П-1 от 01.11.2026 [П-1]",
        "1002 OutgoingInvoiceForm: Расходная накладная № Р-1 от 02.11.2026 [Р-1]",
        "1003 WriteOffForm: Акт списания № С-1 от 03.11.2026 [С-1]",
        "1004 InventoryForm: Инвентаризация № И-1 от 04.11.2026 [И-1]",
        "1005 InternalTransferForm: Внутреннее перемещение № ВП-1 от 05.11.2026 [ВП-1]",
        "1006 ProductionDocumentForm: Акт приготовления № ПР-1 от 06.11.2026 [ПР-1]",
        "1007 TransformationDocumentForm: Акт переработки № ПЕ-1 от 07.11.2026 [ПЕ-1]",
        "1008 DisassembleDocumentForm: Акт разбора № РЗ-1 от 08.11.2026 [РЗ-1]",
        "1009 SalesDocumentControl: Акт реализации № А-1 от 09.11.2026 [А-1]",
        "1010 PlainObjectView: Возвратная накладная № ВЗ-1 от 10.11.2026 [ВЗ-1]",
        "1011 PlainObjectView: Возврат от покупателя № ВК-1 от 11.11.2026 (автоматический) [ВК-1]",
        "1012 IncomingServiceForm: Акт приема услуг № У-1 от 12.11.2026 [У-1]",
        "1013 OutgoingServiceForm: Акт оказания услуг № У-2 от 13.11.2026 [У-2]",
        "1014 KonturExternalOrderForm: № З-1 от 14.11.2026 [З-1]",
        "1015 IncomingInvoiceForm: Приходная накладная № Э-1 от 15.11.2026 [Э-1]",
        "1016 PlainObjectView: Прием смены № 7"
      };
      // Substring(0, 4) extracts the id from each expected line. The Select is lazy, so each
      // document opens and Opened runs in list order only when ToArray is called.
      var opened = expected.Select(line => line.Substring(0, 4)).Select(id =>
      {
        // OpenDocument returns the document it opened, and its Id must be the one requested.
        Assert.Equal(Id(id), storeCommon.OpenDocument(Id(id)).Id);
        return id + " " + Opened();
      });
      Assert.Equal(expected, opened.ToArray());
      // An id with no document yields null.
      Assert.Null(storeCommon.OpenDocument(Guid.NewGuid()));
    }

    [Fact]
    public void DocumentTypeDispatchOpensTheTypedEditorAndIgnoresOtherTypesIds()
    {
      var storeCommon = Start();
      var types = new[]
      {
        DocumentType.INCOMING_INVOICE, DocumentType.OUTGOING_INVOICE, DocumentType.WRITEOFF_DOCUMENT, DocumentType.INCOMING_INVENTORY, DocumentType.INTERNAL_TRANSFER,
        DocumentType.PRODUCTION_DOCUMENT, DocumentType.TRANSFORMATION_DOCUMENT, DocumentType.DISASSEMBLE_DOCUMENT, DocumentType.SALES_DOCUMENT,
        DocumentType.RETURNED_INVOICE, DocumentType.INCOMING_RETURNED_INVOICE, DocumentType.INCOMING_SERVICE, DocumentType.OUTGOING_SERVICE
      };
      // types follow the document order in Documents, so index i pairs with id 1001+i: i=2 is
      // WRITEOFF_DOCUMENT with С-1.
      for (var i = 0; i < types.Length; i++)
      {
        storeCommon.OpenDocument(types[i], Id((1001 + i).ToString()));
        Assert.Equal(Id((1001 + i).ToString()), ((Entity)((PlainObjectView)Page).Value).Id);
      }
      // None of the three calls below may add a tab. OpenInventory gets the write-off's id,
      // OpenExternalOrder gets an invoice id, and PAYROLL gets an unknown id.
      var count = Tabs.TabCount;
      storeCommon.OpenInventory(Id("1003"));
      storeCommon.OpenExternalOrder(Id("1001"));
      storeCommon.OpenDocument(DocumentType.PAYROLL, Guid.NewGuid());
      Assert.Equal(count, Tabs.TabCount);
    }

    [Fact]
    public void ViewPermissionIsCheckedOnlyForTypesThatHaveOne()
    {
      var storeCommon = Start("waiter");
      // Two OK answers are queued, one for the inventory refusal and one for the payroll refusal;
      // the sales document triggers no check.
      var messages = new Dialogs().Answer(DialogResult.OK).Answer(DialogResult.OK);
      messages.Run(() =>
      {
        storeCommon.OpenDocument(DocumentType.INCOMING_INVENTORY, Id("1004"));
        storeCommon.OpenDocument(DocumentType.PAYROLL, Id("1001"));
        storeCommon.OpenDocument(DocumentType.SALES_DOCUMENT, Id("1009"));
      });
      // Only the permission part of each message is compared: the text from "CAN_" on, without the
      // final dot.
      Assert.Equal(new[] { "CAN_VIEW_INVENTORIES «Просмотр инвентаризаций»", "CAN_VIEW_PAYROLLS «Просмотр платежных ведомостей»" },
                   messages.Shown.Select(text => text.Substring(text.IndexOf("CAN_", StringComparison.Ordinal)).TrimEnd('.')));
      Assert.Equal("SalesDocumentControl: Акт реализации № А-1 от 09.11.2026 [А-1]", Opened());

      // keeper holds CAN_VIEW_PAYROLLS, so a payroll request with П-1's id opens it, this time in
      // a plain PlainObjectView rather than IncomingInvoiceForm.
      Start().OpenDocument(DocumentType.PAYROLL, Id("1001"));
      Assert.Equal("PlainObjectView: Приходная накладная № П-1 от 01.11.2026 [П-1]", Opened());
    }

    [Fact]
    public void NewDocumentsRegistersAndSessionOpenInTabs()
    {
      var storeCommon = Start();
      storeCommon.OpenNewInvoice();
      // A new document has no number yet, so the brackets are empty.
      Assert.Equal("IncomingInvoiceForm: Новый приходный документ []", Opened());
      storeCommon.OpenWriteOff((WriteoffDocument)null);
      Assert.Equal("WriteOffForm: Новый акт списания []", Opened());
      storeCommon.CreateNewReturnedInvoice();
      Assert.Equal("PlainObjectView: Новая возвратная накладная []", Opened());
      storeCommon.CreateNewIncomingReturnedInvocie();
      Assert.Equal("PlainObjectView: Новый возврат от покупателя []", Opened());

      // Items are copied in document order and are not merged by product. П-1 gives Картофель 5
      // and Мука 100, and С-1 gives Мука 1.
      storeCommon.CreatePreparedRegisterFromDocuments(new[] { Id("1001"), Id("1003") }, new DateTime(2026, 11, 20));
      var register = (PreparedRegisterDocument)((PlainObjectView)Page).Value;
      Assert.Equal("Реестр заготовок от 20.11.2026", Tabs.SelectedTab.Text);
      Assert.Equal(new[] { "Картофель 5", "Мука 100", "Мука 1" }, register.Items.Select(item => item.Product.NameLocal + " " + item.Amount.ToString("0.##")));
      // The copy gets a new Id but keeps all three items.
      storeCommon.OpenPreparedRegisterAsNew(register);
      var copy = (PreparedRegisterDocument)((PlainObjectView)Page).Value;
      Assert.NotEqual(register.Id, copy.Id);
      Assert.Equal(3, copy.Items.Count);

      // The tab caption uses the Number of the session inside the closed-session document (7).
      storeCommon.OpenAcceptSession((ClosedSessionDocument)storeCommon.GetDocument(Id("1016")), null);
      Assert.Equal("PlainObjectView: Прием смены № 7", Opened());
    }

    [Fact]
    public void ReportsForAProductAndBalancesAndInvoicesOpenFiltered()
    {
      var storeCommon = Start();
      // Period 1–14 November: П-1 on the 1st is listed, and Э-1, dated the 15th, falls outside it.
      storeCommon.OpenInvoicesForProduct(Product(Flour), new DateTime(2026, 11, 1), new DateTime(2026, 11, 14));
      var journal = (IncomingInvoiceGrid.Journal)((PlainObjectView)Page).Value;
      Assert.Equal("Накладные", Tabs.SelectedTab.Text);
      Assert.Equal(new[] { "П-1" }, journal.Invoices.Select(invoice => invoice.DocumentNumber));

      storeCommon.OpenDetailMoveReport(Product(Flour), MainStoreEntity, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
      Assert.Equal(new[] { MainStoreEntity }, Field<StoreSelectionControl>(Assert.IsType<GoodMoveReport>(Page), "storeSelectionControl").SelectedItems);

      storeCommon.OpenGoodsMoveReportForDatePeriodAndStores(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), new[] { MainStoreEntity });
      var goodsMove = Assert.IsType<GoodsMove>(Page);
      Wait(goodsMove);
      Assert.Equal(new DateTime(2026, 11, 1), goodsMove.DateFrom);
      // A period whose start is after its end is rejected with ArgumentException.
      Assert.Throws<ArgumentException>(() => storeCommon.OpenGoodsMoveReportForDatePeriodAndStores(new DateTime(2026, 11, 30), new DateTime(2026, 11, 1), new Store[0]));

      storeCommon.OpenStoreBalanceManager(DateTime.Today, new[] { Product(Flour) }, new[] { MainStoreEntity });
      Assert.Equal("Продукты, используемые для расчета общего остатка товара/продукта", Tabs.SelectedTab.Text);
      Assert.IsType<StoreBalanceManager>(Page);

      storeCommon.OpenIngredientEntryForProduct(Product(Flour), new DateTime(2026, 11, 1));
      Assert.Equal("Ввод в эксплуатацию: Мука", Tabs.SelectedTab.Text);

      storeCommon.OpenSalesReportForProduct(Product(Flour));
      Assert.Equal("SalesReport", Page.GetType().Name);

      // Every form shown during the call is cancelled at once, so the store editor closes without
      // saving. Assert.Single then checks that exactly one dialog appeared.
      var dialogs = new Dialogs().Then<Form>(form => form.DialogResult = DialogResult.Cancel);
      dialogs.Run(() => storeCommon.OpenUpdateOrCreateStore(MainStoreEntity));
      Assert.Single(dialogs.Shown);
    }
  }
}
