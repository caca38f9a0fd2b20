/*
 * A WinForms user control that shows the stock movement of one product across the selected stores
 * over a period. Pressing the show button reads the product, stores and dates from the header
 * panel and calls GoodMoveReportService. Each returned ProductMoveItem becomes one or more
 * GoodMoveReportRecord rows, which are numbered in load order and bound to a data view that is
 * either a flat grid or a tree, depending on the chosen display type. The record list and the
 * initial amount and sum from the last load feed the detailed print, the summary print and the
 * Excel export. Both print methods read the header panel again when they run. Cell drawing in both
 * views colors rows by document type, turns negative balances red and blanks the unused income or
 * outcome side.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoDataView;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.GroupSummaryAccumulator;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Reports.GoodMoveReport;
using Brarovo.UI.PrintTemplates.Reports.GoodMoveSummaryReport;
using Brarovo.UI.PrintTemplates.Utils;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    /// <summary>
    /// Отчет по движению товаров
    /// </summary>
    public class GoodMoveReport : DevExpress.XtraEditors.XtraUserControl, IChangeable, IAddRemoveEventHandlers
    {
        /// <summary>
        /// Создать отчет с заранее выбранным в качестве отчета товаром
        /// </summary>
        /// <param name="product">товар</param>
        public GoodMoveReport(Product product)
            : this()
        {
            // The chained constructor has already attached rcProduct_EditValueChanged, so this
            // assignment relabels the quantity columns with the product's main unit. The report
            // itself is not loaded until ShowReport runs.
            rcProduct.EditValue = product;
        }

        private readonly TreeList treeList;
        /// <summary>
        /// Row background for each document type, filled in the constructor. When colors are on, a
        /// type missing from this map keeps whatever background the view gives it.
        /// </summary>
        private readonly IDictionary<DocumentType, Color> backColors = new Dictionary<DocumentType, Color>();
        /// <summary>
        /// Created on the first inventory row that is drawn, from that row's font, and reused for
        /// every later inventory row.
        /// </summary>
        private Font boldFont;
        /// <summary>
        /// A single list instance that is reused across loads. SetDataAndUpdate clears and refills
        /// it, and the grid binding, the tree and both prints all read from it.
        /// </summary>
        private readonly List<GoodMoveReportRecord> m_recordList = new List<GoodMoveReportRecord>();
        /// <summary>
        /// Computes an average unit cost over a set of records from their Amount and CostTotal. It
        /// serves both the grid's custom CostPerUnit group summary and each row of the summary
        /// print.
        /// </summary>
        private readonly AverageCostGroupAccumulator<GoodMoveReportRecord> averageCostAccumulator = new AverageCostGroupAccumulator<GoodMoveReportRecord>(r => r.Amount, r => r.CostTotal);

        /// <summary>
        /// Opening quantity from the last successful load, together with initialSum below. The
        /// print methods start their running balances from these two values, and a failed load
        /// leaves the previous values in place.
        /// </summary>
        private decimal initialAmount;
        private decimal initialSum;

        private readonly BrarovoToolStripMenuItem itemOpenAC = new BrarovoToolStripMenuItem(Resources.GoodMoveReportMenuItemOpenAC);
        private readonly BrarovoToolStripMenuItem itemOpenDocument = new BrarovoToolStripMenuItem(Resources.GoodMoveReportMenuItemOpenDocument);

        /// <summary>
        /// Kept in step with the current view: SetDataViewState switches DataSource between the
        /// grid control and the tree list, and ShowReport rebuilds HeaderDetails on each successful
        /// load.
        /// </summary>
        private readonly ExcelExportParams excelExportParams = new ExcelExportParams();

        private System.ComponentModel.IContainer components;
        private BrarovoDataViewControl goodMoveGrid;
        private BrarovoGridView gVMain;
        private DevExpress.XtraGrid.Columns.GridColumn cDate;
        private DevExpress.XtraGrid.Columns.GridColumn cType;
        private DevExpress.XtraGrid.Columns.GridColumn cDocNum;
        private DevExpress.XtraGrid.Columns.GridColumn cChange;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblStore;
        private ActiveButton sbShow;
        private PeriodControl periodControl;
        private BrarovoCompletion rcProduct;
        private DevExpress.XtraGrid.Columns.GridColumn cOutcome;
        private DevExpress.XtraGrid.Columns.GridColumn cIncome;
        private DevExpress.XtraGrid.Columns.GridColumn cCounteragent;
        private BrarovoGridColumn cCostPerUnit;
        private BrarovoGridColumn cTotalCost;
        private BrarovoGridColumn cRemainsSumm;
        private System.Windows.Forms.Label labelReportView;
        private BrarovoGridColumn cStore;
        private BrarovoGridColumn cProduct;
        private StoreSelectionControl storeSelectionControl;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutHeaderControlsContainer;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutHeaderControlsRow1;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutHeaderControlsRow2;
        private DevExpress.XtraEditors.DropDownButton buttonActions;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.PopupMenu popupMenuActions;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSummaryPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExcel;
        private DevExpress.XtraEditors.CheckEdit checkEditShowColors;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxGoodMoveType;

        /// <summary>
        /// Создать отчета по движению товаров
        /// </summary>
        public GoodMoveReport()
        {
            InitializeComponent();

            // Marks the three money fields by field name so that their column captions carry the
            // default currency.
            goodMoveGrid.SetDefaultCurrencyCaption("CostPerUnit");
            goodMoveGrid.SetDefaultCurrencyCaption("CostTotal");
            goodMoveGrid.SetDefaultCurrencyCaption("SumBalance");

            goodMoveGrid.InitDataView();

            // The store selector must be filled before SetReportTypes below reads its selection.
            storeSelectionControl.InitData(false);

            goodMoveGrid.ContextMenuItems.Add(itemOpenAC);
            goodMoveGrid.ContextMenuItems.Add(itemOpenDocument);

            // The tree list belongs to the data view control. It has to be cached before
            // SubscribeToEvents, which attaches handlers to it.
            treeList = goodMoveGrid.TreeList;

            SubscribeToEvents();

            // This overrides the designer, which turns odd-row appearance on. Row backgrounds then
            // come only from CustomDrawAppearance.
            gVMain.OptionsView.EnableAppearanceOddRow = false;

            // The list of display types is built from the initial store selection before
            // WITHOUT_FIFO is chosen as the default value.
            SetReportTypes();
            comboBoxGoodMoveType.EditValue = GoodMoveReportDisplayType.WITHOUT_FIFO;

            // подключаем lookup
            goodMoveGrid.DataSource = m_recordList;
            // The product lookup hides products of type RATE and SERVICE through a soft filter.
            rcProduct.Properties.DataModel =
                BrarovoCompletionModels.INSTANCE.CreateProduct()
                    .AddSoftFilter(string.Empty, p => p.Type.NotIn(ProductType.RATE, ProductType.SERVICE));

            // The default period runs from one month ago up to the current moment.
            periodControl.DateFrom = DateTime.Now.AddMonths(-1);
            periodControl.DateTo = DateTime.Now;

            // The actual comparison for the document-number column is done in
            // gVMain_CustomColumnSort.
            cDocNum.SortMode = ColumnSortMode.Custom;

            // INCOMING_INVENTORY must stay in this map, because CustomDrawAppearance indexes it
            // directly without checking whether the key exists.
            backColors[DocumentType.INCOMING_INVENTORY] = Color.FromArgb(238, 254, 212);
            backColors[DocumentType.WRITEOFF_DOCUMENT] = Color.FromArgb(255, 226, 244);
            backColors[DocumentType.SALES_DOCUMENT] = Color.FromArgb(255, 227, 227);
            backColors[DocumentType.INTERNAL_TRANSFER] = Color.FromArgb(235, 242, 255);
            backColors[DocumentType.RETURNED_INVOICE] = Color.FromArgb(255, 242, 203);
            backColors[DocumentType.OUTGOING_INVOICE] = Color.FromArgb(203, 235, 250);
            backColors[DocumentType.TRANSFORMATION_DOCUMENT] = Color.FromArgb(207, 245, 207);
            backColors[DocumentType.DISASSEMBLE_DOCUMENT] = Color.FromArgb(237, 237, 237);
            backColors[DocumentType.PRODUCTION_DOCUMENT] = Color.FromArgb(252, 255, 190);
            backColors[DocumentType.INCOMING_INVOICE] = Color.FromArgb(217, 242, 228);

            // Resets the show button's change state after the defaults above have been applied.
            // The Load handler repeats this reset.
            sbShow.NoChanged();

            goodMoveGrid.UpdateSettings();

            // заголовок для Excel формируется в методе SetDataViewState
            excelExportParams.DataSource = goodMoveGrid;
        }

        /// <summary>
        /// При загрузке отчета
        /// </summary>
        /// <param name="sender">отправитель</param>
        /// <param name="e">аргументы загрузки</param>
        private void GoodMoveReport_Load(object sender, EventArgs e)
        {
            sbShow.NoChanged();
        }

        private void gVMain_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Only the footer cell of the Date field is left-aligned. All other footer cells keep
            // their configured alignment.
            if (e.Info.Column.FieldName == NameOf.Property((GoodMoveReportRecord r) => r.Date))
            {
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }
        }

        private void gVMain_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is converted into grid client coordinates. Only a double-click on
            // a row cell opens a document, so clicks on headers or empty space do nothing.
            GridHitInfo info = gVMain.CalcHitInfo(goodMoveGrid.PointToClient(Control.MousePosition));
            if (info.InRow && info.InRowCell)
            {
                GoodMoveReportRecord record = gVMain.GetRow(info.RowHandle) as GoodMoveReportRecord;
                if (CanOpenRecord(record))
                {
                    OpenDocument(record);
                }
            }
        }

        /// <summary>
        /// OpenDocument reads the document id and the product from SourceItem. A record therefore
        /// needs both a document type and a source item before it can be opened.
        /// </summary>
        private bool CanOpenRecord(GoodMoveReportRecord record)
        {
            return record != null && record.DocumentType != null && record.SourceItem != null;
        }

        private void treeList_DoubleClick(object sender, EventArgs e)
        {
            // The tree-view counterpart of gVMain_DoubleClick: any hit on a node counts, not only
            // a hit on a cell.
            TreeListHitInfo info = treeList.CalcHitInfo(treeList.PointToClient(Control.MousePosition));
            if (info.Node != null)
            {
                GoodMoveReportRecord record = ((GoodMoveReportRecord)treeList.GetDataRecordByNode(info.Node));
                if (CanOpenRecord(record))
                {
                    OpenDocument(record);
                }
            }
        }

        private void OpenDocument(GoodMoveReportRecord record)
        {
            ProductMoveItem moveItem = record.SourceItem;
            // The nullable document id is passed through GetValueOrFakeDefault for both calls. The
            // second call also hands over the id of the move item's product for that same
            // document.
            StoreCommonInstance.INSTANCE.OpenDocument(moveItem.DocumentType, moveItem.DocumentId.GetValueOrFakeDefault());
            StoreCommonInstance.INSTANCE.SetProduct(moveItem.DocumentId.GetValueOrFakeDefault(), moveItem.Product.Id);
        }

        /// <summary>
        /// При изменении значения в контроле выбора продукта BrarovoCompletion редактора RcProduct
        /// </summary>
        /// <param name="sender">отправитель</param>
        /// <param name="e">аргументы события</param>
        private void rcProduct_EditValueChanged(object sender, EventArgs e)
        {
            // Only a Product value relabels the columns. Clearing the lookup leaves the previous
            // unit name in the captions.
            if (rcProduct.EditValue != null)
            {
                Product product = rcProduct.EditValue as Product;
                if (product != null)
                {
                    // The main-unit name is formatted into the outcome, income and change caption
                    // masks from resources.
                    cOutcome.Caption = string.Format(Resources.GoodMoveReportOutcomeMask, product.MainUnit.NameLocal);
                    cIncome.Caption = string.Format(Resources.GoodMoveReportIncomeMask, product.MainUnit.NameLocal);
                    cChange.Caption = string.Format(Resources.GoodMoveReportChangeMask, product.MainUnit.NameLocal);
                }
            }
        }

        private void sbShow_Click(object sender, EventArgs e)
        {
            // SetDataViewState runs even when ShowReport returns false. In that case it switches
            // the view for the selected display type over the previously loaded rows.
            ShowReport();
            SetDataViewState();
        }

        private void treeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.Node != null)
            {
                // Tree nodes get the same coloring rules as grid cells and blank their empty
                // quantity side in the same way.
                GoodMoveReportRecord record = (GoodMoveReportRecord)treeList.GetDataRecordByNode(e.Node);
                CustomDrawAppearance(e.Appearance, record);
                if (IsCellEmpty(e.Column.FieldName, record))
                {
                    e.CellText = string.Empty;
                    return;
                }
                // остатки показываются только в строках верхнего уровня
                if (e.Column.FieldName == "Balance" || e.Column.FieldName == "SumBalance")
                {
                    // Level 0 means a top-level node. Deeper nodes lose only their Balance and
                    // SumBalance text and keep their colored background.
                    if (e.Node.Level > 0)
                    {
                        e.CellText = string.Empty;
                    }
                }
            }
        }

        private bool ColorIndicationEnabled
        {
            get { return checkEditShowColors.Checked; }
        }

        private GoodMoveReportDisplayType ReportType
        {
            // This is a direct cast, so EditValue must hold a GoodMoveReportDisplayType. The
            // constructor and SetReportTypes only ever put such values into the combo.
            get { return (GoodMoveReportDisplayType) comboBoxGoodMoveType.EditValue; }
        }

        /// <summary>
        /// Открыть отчет с заранее заданными параметрами
        /// </summary>
        /// <param name="product">Товар</param>
        /// <param name="store">Склад</param>
        /// <param name="dateFrom">От</param>
        /// <param name="dateTo">До</param>
        /// <returns>Отчет будет показан успешно</returns>
        public bool ShowProductMove(Product product, Store store, DateTime dateFrom, DateTime dateTo)
        {
            // A single store is wrapped into a one-element array. A null store passes through as
            // null, which keeps the current store selection.
            return ShowProductMove(product, store != null ? new[] {store} : null, dateFrom, dateTo);
        }

        /// <summary>
        /// Открыть отчет с заранее заданными параметрами
        /// </summary>
        /// <param name="product">Товар</param>
        /// <param name="stores">Склады (null - показать все склады)</param>
        /// <param name="dateFrom">От</param>
        /// <param name="dateTo">До</param>
        /// <returns>Отчет будет показан успешно</returns>
        public bool ShowProductMove(Product product, IEnumerable<Store> stores, DateTime dateFrom, DateTime dateTo)
        {
            periodControl.DateFrom = dateFrom;
            periodControl.DateTo = dateTo;
            rcProduct.EditValue = product;
            // When stores is null the selector is left as it is; it is not cleared.
            if (stores != null)
            {
                storeSelectionControl.SelectedItems = stores;
            }
            // This path does not call SetDataViewState, so the grid or tree mode stays whatever it
            // was before.
            return ShowReport();
        }

        /// <summary>
        /// Изменилось содержимое контрола
        /// </summary>
        public event EventHandler Changed;

        private void gVMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // A handle that yields no record is drawn with the default appearance.
            GoodMoveReportRecord record = gVMain.GetRow<GoodMoveReportRecord>(e.RowHandle);
            if (record == null)
            {
                return;
            }
            CustomDrawAppearance(e.Appearance, record);

            // The counteragent cell takes the invisible-supplier appearance when UserHelper
            // reports that the record's supplier is not visible.
            if (e.Column == cCounteragent && !UserHelper.IsVisible(record.Supplier))
            {
                e.Appearance.SetInvisibleSupplier();
            }

            if (IsCellEmpty(e.Column.FieldName, record))
            {
                e.DisplayText = string.Empty;
            }
        }

        /// <summary>
        /// A quantity cell is blank only when its own side is zero and the other side is not. For
        /// example, Outcome 0 with Income 5 blanks Outcome. With Outcome 0 and Income 0, both cells
        /// are shown as zeros.
        /// </summary>
        private bool IsCellEmpty(string fieldName, GoodMoveReportRecord record)
        {
            if (fieldName == cOutcome.FieldName)
            {
                return record.Outcome == decimal.Zero && record.Income != decimal.Zero;
            }
            else if (fieldName == cIncome.FieldName)
            {
                return record.Income == decimal.Zero && record.Outcome != decimal.Zero;
            }
            return false;
        }

        /// <summary>
        /// When colors are on, known types get their mapped color. When colors are off, rows that
        /// have a document type are painted white. Inventory rows are bold and keep their color
        /// even when colors are off. The red text and the strike-out for a deleted product apply to
        /// every row, including rows without a document type.
        /// </summary>
        private void CustomDrawAppearance(AppearanceObject appearance, GoodMoveReportRecord record)
        {
            if (record.DocumentType != null)
            {
                if (ColorIndicationEnabled)
                {
                    if (backColors.ContainsKey(record.DocumentType))
                    {
                        appearance.BackColor = backColors[record.DocumentType];
                    }
                }
                else
                {
                    appearance.BackColor = Color.White;
                }
                if (record.DocumentType.Equals(DocumentType.INCOMING_INVENTORY))
                {
                    // The cached bold font is built from the first inventory row's font. Later
                    // rows reuse it even if their own base font differs.
                    appearance.Font = boldFont ?? (boldFont = new Font(appearance.GetFont(), FontStyle.Bold));
                    appearance.BackColor = backColors[record.DocumentType];
                }
            }
            if (record.Balance < 0)
            {
                appearance.ForeColor = Color.Red;
            }
            // Вычеркнуть текст, если блюдо удалено.
            appearance.StrikeOutIf(record.Product.Deleted);
        }

        private void goodMoveGrid_OnPopulateContextMenu(object sender, EventArgs e, ToolStripItemCollection toolStrip)
        {
            // The enabled state is set each time the context menu is populated. Opening the
            // document here requires only a document type, but itemOpenDocument_Click additionally
            // checks CanOpenRecord.
            GoodMoveReportRecord item = (GoodMoveReportRecord) goodMoveGrid.FocusedItem;
            itemOpenAC.Enabled = item != null && item.Dish != null && item.Dish.MayHaveAssemblyCharts;
            itemOpenDocument.Enabled = item != null && item.DocumentType != null;
        }

        private void itemOpenAC_Click(object sender, EventArgs e)
        {
            GoodMoveReportRecord item = (GoodMoveReportRecord) goodMoveGrid.FocusedItem;
            if (item != null)
            {
                // Opens the product editor with the record's dish and product. The menu item is
                // enabled only when that dish may have assembly charts.
                NomenclatureEditorsInstance.Instance.OpenProductEditor(item.Dish, item.Product);
            }
        }

        private void itemOpenDocument_Click(object sender, EventArgs e)
        {
            GoodMoveReportRecord item = (GoodMoveReportRecord) goodMoveGrid.FocusedItem;
            if (CanOpenRecord(item))
            {
                OpenDocument(item);
            }
        }

        private void storeSelectionControl_Changed(object sender, EventArgs e)
        {
            // Which display types are offered depends on the departments of the selected stores,
            // so any change to the selection rebuilds the list.
            SetReportTypes();
        }

        private void gVMain_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // Only the summary item on the CostPerUnit field is custom. Each data row is passed to
            // the accumulator together with the event arguments, which carry the summary stage and
            // receive the result.
            GridSummaryItem item = (GridSummaryItem) e.Item;
            if (item.FieldName == cCostPerUnit.FieldName)
            {
                // Group rows carry no record and are not fed to the accumulator.
                if (gVMain.IsDataRow(e.RowHandle))
                {
                    averageCostAccumulator.ProcessCustomSummaryEvent(e, (GoodMoveReportRecord) gVMain.GetRow(e.RowHandle));
                }
            }
        }

        private void barButtonItemSummaryPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintSummaryReport();
        }

        private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintReport();
        }

        private void barButtonItemExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintExcel();
        }

        /// <summary>
        /// При сортировке колонок. Чтобы при сортировке по док.. номерам сортировало как число.
        /// </summary>
        private void gVMain_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only the document-number column uses BrarovoGrid.CompareValues. Setting Handled to
            // false leaves every other column to the grid's default comparison.
            if (e.Column.Equals(cDocNum))
            {
                e.Result = BrarovoGrid.CompareValues(e.Value1, e.Value2);
                e.Handled = true;
                return;
            }
            e.Handled = false;
        }

        private void comboBoxGoodMoveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This only notifies IChangeable listeners. Switching the view and reloading both wait
            // for the show button.
            EventHandler handler = Changed;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        private void checkEditShowColors_CheckedChanged(object sender, EventArgs e)
        {
            // The redraw makes CustomDrawAppearance read the new checkbox state for every visible
            // cell.
            goodMoveGrid.Refresh();
        }

        /// <summary>
        /// Подгоняет состояние грида в зависимости от типа выбранного отчёта
        /// </summary>
        private void SetDataViewState()
        {
            // WITH_FIFO switches to the tree, expands every node and exports from the tree list.
            // Any other type switches back to the grid only if the view is currently a tree, and
            // the export source is reset only on that transition.
            if (ReportType == GoodMoveReportDisplayType.WITH_FIFO)
            {
                goodMoveGrid.DataViewState = BrarovoDataViewState.Tree;
                treeList.ExpandAll();
                excelExportParams.DataSource = treeList;
            }
            else
            {
                if (goodMoveGrid.DataViewState == BrarovoDataViewState.Tree)
                {
                    goodMoveGrid.DataViewState = BrarovoDataViewState.Grid;
                    excelExportParams.DataSource = goodMoveGrid;
                }
            }

            // Both print actions are disabled in tree view. They stay enabled in grid view.
            barButtonItemPrint.Enabled = barButtonItemSummaryPrint.Enabled = goodMoveGrid.DataViewState != BrarovoDataViewState.Tree;
            // The Excel header gets text only in tree view, where the display type's name is
            // formatted into it. In grid view the header is empty.
            excelExportParams.Header = goodMoveGrid.DataViewState == BrarovoDataViewState.Tree
                ? string.Format(Resources.GoodMoveReportFifoDataView, ReportType.Name)
                : string.Empty;
            
            goodMoveGrid.BestFitColumns();
        }

        /// <summary>
        /// Подгонка списка типов отчетов. Если выбранные склады не используют FIFO, список сужается
        /// </summary>
        private void SetReportTypes()
        {
            // Each selected store is mapped to its department, and duplicates are removed. Stores
            // without a department give null and are ignored. If no department uses FIFO, every
            // type with IncludeCostDetalization is dropped from the list.
            bool anySelectedDepartmentUseFIFO =
                storeSelectionControl.SelectedItems.Select(st => st.GetDepartmentEntity()).Distinct().Any(
                    dep => dep != null && dep.AccountingMethod == AccountingMethod.FIFO);

            // The item list is rebuilt from scratch. The current EditValue is forced to
            // WITHOUT_FIFO only when no FIFO department is selected; otherwise it is kept.
            comboBoxGoodMoveType.Properties.Items.Clear();
            comboBoxGoodMoveType.Properties.Items.AddRange(GoodMoveReportDisplayType.VALUES
                .Where(dType => !dType.IncludeCostDetalization || anySelectedDepartmentUseFIFO).ToList());

            if (!anySelectedDepartmentUseFIFO)
            {
                comboBoxGoodMoveType.EditValue = GoodMoveReportDisplayType.WITHOUT_FIFO;
            }
        }

        /// <summary>
        /// Показать отчет
        /// </summary>
        /// <returns>Показано успешно</returns>
        private bool ShowReport()
        {
            ICollection<Store> stores;
            Product product;
            DateTime dateFrom, dateTo;
            // A missing product shows an error and stops the load before any service call.
            if (!LoadDataFromPanel(out product, out stores, out dateFrom, out dateTo))
            {
                return false;
            }

            if (!SetDataAndUpdate(product, stores, dateFrom, dateTo))
            {
                return false;
            }

            // Groups are expanded only when the user has grouped the grid by some column.
            if (gVMain.GroupCount > 0)
            {
                gVMain.ExpandAllGroups();
            }

            // These export header lines are the period, the product and the store list, taken from
            // this load's panel values.
            excelExportParams.HeaderDetails = new[]
            {
                periodControl.ToString(),
                string.Format(Resources.ProductString, product),
                string.Format(Resources.StoresString, stores.AsString())
            };

            return true;
        }

        /// <summary>
        /// Изменение данных отчета с обновлением представления
        /// </summary>
        /// <param name="product">Товар</param>
        /// <param name="stores">Склады</param>
        /// <param name="dateFrom">C даты</param>
        /// <param name="dateTo">По дату</param>
        /// <returns>Данные установлены и представление обновлено</returns>
        private bool SetDataAndUpdate(Product product, ICollection<Store> stores, DateTime dateFrom, DateTime dateTo)
        {
            // Call returns false when the service call does not succeed. The previous records and
            // initial balances then remain in place.
            var asyncResult = new AsyncCallHelper<GoodMoveReportData>();

            // The chosen display type decides whether the server includes cost detalization.
            IServiceMethodCall<GoodMoveReportData> methodCall = ServiceClientFactory.GoodMoveReportService.GetProductMoveReport(product, stores, dateFrom, dateTo, ReportType.IncludeCostDetalization);
            if (asyncResult.Call(methodCall))
            {
                List<ProductMoveItem> list = asyncResult.Value.ReportItems;

                // начальные остаток и сумма
                initialAmount = asyncResult.Value.InitialAmount.GetValueOrFakeDefault();
                initialSum = asyncResult.Value.InitialSum.GetValueOrFakeDefault();

                // список обновляем
                m_recordList.Clear();
                foreach (var item in list)
                {
                    // One service item may expand into several records. AddRange keeps them in the
                    // order the service returned them.
                    m_recordList.AddRange(GoodMoveReportRecord.CreteRecords(item));
                }
                // проставим порядок следования строчек в отчете
                int index = 0;
                // Numbers the rows 0, 1, 2 … in load order. The prints sort by this index because
                // the grid's own sort, which the designer sets to date descending, may differ from
                // load order.
                m_recordList.ForEach(r => r.OrdinalIndex = index++);

                // The same list instance is assigned again so that the data view picks up the
                // refilled contents.
                goodMoveGrid.DataSource = m_recordList;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The dates are always taken from the period control, even when the method fails. Stores
        /// are copied into a new list so that later changes in the selector do not affect it.
        /// </summary>
        private bool LoadDataFromPanel(out Product product, out ICollection<Store> stores, out DateTime dateFrom, out DateTime dateTo)
        {
            product = null;
            stores = null;
            dateFrom = periodControl.DateFrom;
            dateTo = periodControl.DateTo;
            if (rcProduct.EditValue == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.GoodMoveReportLoadDataFromPanelErrorMessage);
                return false;
            }
            product = rcProduct.EditValue as Product;
            stores = storeSelectionControl.SelectedItems.ToList();
            return true;
        }

        /// <summary>
        /// Вывод списка в MS Excel
        /// </summary>
        private void PrintExcel()
        {
            // The tree is expanded before export so that collapsed nodes are exported too.
            if (goodMoveGrid.DataViewState == BrarovoDataViewState.Tree)
            {
                treeList.ExpandAll();
            }

            ExcelExport.Export(excelExportParams);
        }

        /// <summary>
        /// Печать отчета
        /// </summary>
        private void PrintReport()
        {
            ICollection<Store> stores;
            Product product;
            DateTime dateFrom, dateTo;
            if (!LoadDataFromPanel(out product, out stores, out dateFrom, out dateTo))
            {
                return;
            }

            // Rows are taken from the grid and reordered by OrdinalIndex, so the printout follows
            // load order rather than the current grid sort.
            var printReportItems =
                goodMoveGrid.GetRows<GoodMoveReportRecord>(false)
                    .OrderBy(r => r.OrdinalIndex)
                    .ToList();

            var reportContainer = new GoodMoveReportTemplateContainer(
                GetReportProperties(product, stores, dateFrom, dateTo),
                GetReportItems(printReportItems).ToList());

            PrintTemplateProvider.Instance.ShowReport(reportContainer, false);
        }

        private GoodMoveReportTemplateProperties GetReportProperties(Product product, ICollection<Store> stores, DateTime dateFrom, DateTime dateTo)
        {
            // Stores are grouped by department. Each group is printed as "legal entity/department
            // name(store list)", and the groups are joined with commas.
            var storesByDepartment = stores
                .GroupBy(store => store.GetDepartmentEntity());

            string headerStores = string.Join(", ",
                storesByDepartment.Select(
                    gr => $"{gr.Key.GetJurPerson()}/{gr.Key.NameLocal}({gr.AsString()})")
                    .ToArray()
            );

            string header =
                string.Format(
                    Resources.GoodMoveHeader,
                    product.NameLocal,
                    dateFrom.ToShortDateString(),
                    dateTo.ToShortDateString()
                );

            return new GoodMoveReportTemplateProperties(
                headerStores,
                header,
                product.MainUnit.NameLocal,
                initialAmount,
                initialSum
            );
        }

        private IEnumerable<GoodMoveReportTemplateItem> GetReportItems(IEnumerable<GoodMoveReportRecord> items)
        {
            // Income and outcome text is blanked by the same rule as the grid cells. Each side's
            // money value is quantity times CostPerUnit; for example, Income 2 at a CostPerUnit of
            // 10.5 gives 21.
            return items.Select(i =>
            {
                var isIncomeEmpty = IsCellEmpty(cIncome.FieldName, i);
                var isOutcomeEmpty = IsCellEmpty(cOutcome.FieldName, i);

                return new GoodMoveReportTemplateItem(
                    i.DateTime,
                    i.DocNum,
                    i.DocumentContext1,
                    i.DocumentContext2,
                    i.CostPerUnit,
                    !isIncomeEmpty ? i.Income.ToString(GuiSettings.AmountsFormatString) : "",
                    !isIncomeEmpty ? (i.Income * i.CostPerUnit).ToString(GuiSettings.MoneyFormatString) : "",
                    !isOutcomeEmpty ? i.Outcome.ToString(GuiSettings.AmountsFormatString) : "",
                    !isOutcomeEmpty ? (i.Outcome * i.CostPerUnit).ToString(GuiSettings.MoneyFormatString) : "",
                    i.Balance,
                    i.SumBalance,
                    string.Empty
                    );
            });
        }

        /// <summary>
        /// Builds the summary print. Records in load order are grouped by Date and
        /// SummaryDescription, and each group becomes one row valued at the accumulator's average
        /// cost. A running balance, starting from initialAmount and initialSum, is carried across
        /// groups through prevAmount and prevSum.
        /// </summary>
        private void PrintSummaryReport()
        {
            ICollection<Store> stores;
            Product product;
            DateTime dateFrom, dateTo;
            if (!LoadDataFromPanel(out product, out stores, out dateFrom, out dateTo))
            {
                return;
            }

            var printReportItems = goodMoveGrid.GetRows<GoodMoveReportRecord>(false).ToList();
            
            var prevAmount = initialAmount;
            var prevSum = initialSum;

            // GroupBy yields groups in order of first occurrence, and ToList runs the result
            // selector group by group in that order, so the captured running balances accumulate
            // in load order.
            var items = printReportItems.OrderBy(r => r.OrdinalIndex).GroupBy(
                    i => new { i.Date, i.SummaryDescription },
                    (key, list) =>
                    {
                        // Incoming, outgoing and balance money are all derived from this single
                        // group-level average cost, not from each row's own CostPerUnit.
                        var averageCost = averageCostAccumulator.CalculateAverageCost(list);

                        var incomingAmount = list.Sum(a => a.Income).RoundAmountAsServer();
                        var incomingSum = (incomingAmount * averageCost).MoneyPrecisionMoneyRound();
                        
                        var outgoingAmount = list.Sum(a => a.Outcome).RoundAmountAsServer();
                        var outgoingSum = (outgoingAmount * averageCost).MoneyPrecisionMoneyRound();

                        // Worked example: an opening balance of 10 units worth 100, a group with 5
                        // in, 2 out and an average cost of 10 gives an incoming sum of 50, an
                        // outgoing sum of 20, a balance amount of 13 and a balance sum of 100 + 30
                        // = 130.
                        var balanceAmount = prevAmount + incomingAmount - outgoingAmount;
                        var balanceSum = prevSum + (averageCost*(incomingAmount - outgoingAmount)).MoneyPrecisionMoneyRound();

                        prevAmount = balanceAmount;
                        prevSum = balanceSum;

                        return new GoodMoveSummaryReportTemplateItem(
                           key.Date, list.First().SummaryDescriptionLeft, list.First().SummaryDescriptionRight, 
                           averageCost, incomingAmount, incomingSum, outgoingAmount, outgoingSum, balanceAmount, balanceSum);
                    }).ToList();

            // This sum equals the last group's balance amount, or initialAmount when there are no
            // rows.
            var reportAmountBalance = initialAmount + items.Sum(i => i.IncomingAmount - i.OutgongAmount);

            var reportProperties = new GoodMoveSummaryReportTemplateProperties(
                PrintTemplateHeaderSettingsHelper.Create(stores),
                dateFrom, dateTo,
                product.NameLocal, product.MainUnit.NameLocal,
                initialAmount, initialSum, reportAmountBalance
            );

            var reportContainer = new GoodMoveSummaryReportTemplateContainer(reportProperties, items);

            PrintTemplateProvider.Instance.ShowReport(reportContainer, false);
        }

        /// <summary>
        /// Runs once from the constructor, after InitializeComponent and after treeList has been
        /// cached. Each further call would attach every handler again. The color checkbox handler
        /// is wired in InitializeComponent instead of here.
        /// </summary>
        public void SubscribeToEvents()
        {
            rcProduct.EditValueChanged += rcProduct_EditValueChanged;
            comboBoxGoodMoveType.SelectedIndexChanged += comboBoxGoodMoveType_SelectedIndexChanged;
            gVMain.DoubleClick += gVMain_DoubleClick;
            treeList.DoubleClick += treeList_DoubleClick;
            gVMain.CustomSummaryCalculate += gVMain_CustomSummaryCalculate;
            gVMain.CustomDrawCell += gVMain_CustomDrawCell;
            treeList.CustomDrawNodeCell += treeList_CustomDrawNodeCell;
            gVMain.CustomColumnSort += gVMain_CustomColumnSort;
            gVMain.CustomDrawRowFooterCell += gVMain_CustomDrawRowFooterCell;
            goodMoveGrid.OnPopulateContextMenu += goodMoveGrid_OnPopulateContextMenu;
            sbShow.Click += sbShow_Click;
            barButtonItemPrint.ItemClick += barButtonItemPrint_ItemClick;
            barButtonItemSummaryPrint.ItemClick += barButtonItemSummaryPrint_ItemClick;
            barButtonItemExcel.ItemClick += barButtonItemExcel_ItemClick;
            Load += GoodMoveReport_Load;
            itemOpenAC.Click += itemOpenAC_Click;
            itemOpenDocument.Click += itemOpenDocument_Click;
            storeSelectionControl.Changed += storeSelectionControl_Changed;
        }

        /// <summary>
        /// Mirrors SubscribeToEvents handler for handler and is called from Dispose.
        /// </summary>
        public void UnsubscribeFromEvents()
        {
            rcProduct.EditValueChanged -= rcProduct_EditValueChanged;
            comboBoxGoodMoveType.SelectedIndexChanged -= comboBoxGoodMoveType_SelectedIndexChanged;
            gVMain.DoubleClick -= gVMain_DoubleClick;
            treeList.DoubleClick -= treeList_DoubleClick;
            gVMain.CustomSummaryCalculate -= gVMain_CustomSummaryCalculate;
            gVMain.CustomDrawCell -= gVMain_CustomDrawCell;
            treeList.CustomDrawNodeCell -= treeList_CustomDrawNodeCell;
            gVMain.CustomColumnSort -= gVMain_CustomColumnSort;
            gVMain.CustomDrawRowFooterCell -= gVMain_CustomDrawRowFooterCell;
            goodMoveGrid.OnPopulateContextMenu -= goodMoveGrid_OnPopulateContextMenu;
            sbShow.Click -= sbShow_Click;
            barButtonItemPrint.ItemClick -= barButtonItemPrint_ItemClick;
            barButtonItemSummaryPrint.ItemClick -= barButtonItemSummaryPrint_ItemClick;
            barButtonItemExcel.ItemClick -= barButtonItemExcel_ItemClick;
            Load -= GoodMoveReport_Load;
            itemOpenAC.Click -= itemOpenAC_Click;
            itemOpenDocument.Click -= itemOpenDocument_Click;
            storeSelectionControl.Changed -= storeSelectionControl_Changed;
        }

        /// <summary>
        /// Disposes the designer components first, then detaches the handlers, then lets the base
        /// class dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                UnsubscribeFromEvents();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header rows (product, stores, actions menu, show button, period, color
        /// toggle, display type) and the grid, whose columns are bound by field name to record
        /// properties. The grid starts sorted by date descending, the change column is bound to
        /// Balance, and captions, sizes and summary types come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodMoveReport));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DefaultMenuItemsFactory defaultMenuItemsFactory1 = new DefaultMenuItemsFactory();
            ActiveButton.SubscribedControlWrap subscribedControlWrap1 = new ActiveButton.SubscribedControlWrap();
            ActiveButton.SubscribedControlWrap subscribedControlWrap2 = new ActiveButton.SubscribedControlWrap();
            this.rcProduct = new BrarovoCompletion();
            this.storeSelectionControl = new StoreSelectionControl();
            this.periodControl = new PeriodControl();
            this.goodMoveGrid = new BrarovoDataViewControl();
            this.gVMain = new BrarovoGridView();
            this.cType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cCounteragent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cProduct = new BrarovoGridColumn();
            this.cStore = new BrarovoGridColumn();
            this.cOutcome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cChange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cCostPerUnit = new BrarovoGridColumn();
            this.cTotalCost = new BrarovoGridColumn();
            this.cRemainsSumm = new BrarovoGridColumn();
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblStore = new System.Windows.Forms.Label();
            this.labelReportView = new System.Windows.Forms.Label();
            this.sbShow = new ActiveButton();
            this.tableLayoutHeaderControlsContainer = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutHeaderControlsRow1 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonActions = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSummaryPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tableLayoutHeaderControlsRow2 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxGoodMoveType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditShowColors = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.rcProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.goodMoveGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gVMain)).BeginInit();
            this.tableLayoutHeaderControlsContainer.SuspendLayout();
            this.tableLayoutHeaderControlsRow1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.tableLayoutHeaderControlsRow2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxGoodMoveType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowColors.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rcProduct
            // 
            resources.ApplyResources(this.rcProduct, "rcProduct");
            this.rcProduct.EnterMoveNextControl = true;
            this.rcProduct.Name = "rcProduct";
            this.rcProduct.Properties.AddIfNotExists = false;
            this.rcProduct.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcProduct.Properties.Buttons")))),
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcProduct.Properties.Buttons1"))), resources.GetString("rcProduct.Properties.Buttons2"), ((int)(resources.GetObject("rcProduct.Properties.Buttons3"))), ((bool)(resources.GetObject("rcProduct.Properties.Buttons4"))), ((bool)(resources.GetObject("rcProduct.Properties.Buttons5"))), ((bool)(resources.GetObject("rcProduct.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcProduct.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcProduct.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("rcProduct.Properties.Buttons9"), resources.GetObject("rcProduct.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcProduct.Properties.Buttons11"))), ((bool)(resources.GetObject("rcProduct.Properties.Buttons12"))))});
            this.rcProduct.Properties.CurrentObject = null;
            this.rcProduct.Properties.DataModel = null;
            this.rcProduct.Properties.DropDownRows = 13;
            this.rcProduct.Properties.ExactNameDeletedITemsShow = true;
            this.rcProduct.Properties.FirstColumnWidth = 20;
            this.rcProduct.Properties.HotTrackItems = false;
            this.rcProduct.Properties.ImmediatePopup = true;
            this.rcProduct.Properties.NullText = resources.GetString("rcProduct.Properties.NullText");
            this.rcProduct.Properties.ShowAddButton = true;
            this.rcProduct.Properties.ShowEditButton = true;
            this.rcProduct.Properties.ShowFooter = false;
            this.rcProduct.Properties.ShowHeader = false;
            this.rcProduct.Properties.ShowPopupShadow = false;
            this.rcProduct.Properties.SortData = true;
            this.rcProduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcProduct.Properties.ValidateOnEnterKey = true;
            // 
            // storeSelectionControl
            // 
            resources.ApplyResources(this.storeSelectionControl, "storeSelectionControl");
            this.storeSelectionControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("storeSelectionControl.Appearance.BackColor")));
            this.storeSelectionControl.Appearance.Options.UseBackColor = true;
            this.storeSelectionControl.IsNeedSelectAll = false;
            this.storeSelectionControl.Name = "storeSelectionControl";
            this.storeSelectionControl.NeedCheckAll = false;
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(((long)(0)));
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.periodControl.DateToEnabled = true;
            this.periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.Name = "periodControl";
            this.periodControl.PeriodLabelVisible = true;
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            // 
            // goodMoveGrid
            // 
            resources.ApplyResources(this.goodMoveGrid, "goodMoveGrid");
            this.goodMoveGrid.ColumnsRemovingAvailable = false;
            this.goodMoveGrid.DataViewState = BrarovoDataViewState.Grid;
            this.goodMoveGrid.ImageDirection = BrarovoDataViewImageDirection.Horizontal;
            this.goodMoveGrid.MainView = this.gVMain;
            this.goodMoveGrid.MenuItemsFactory = defaultMenuItemsFactory1;
            this.goodMoveGrid.Name = "goodMoveGrid";
            this.goodMoveGrid.NeedContextMenuBuild = true;
            this.goodMoveGrid.RestoreLayout = true;
            this.goodMoveGrid.ShowAddMenuItem = false;
            this.goodMoveGrid.ShowClipboardMenu = false;
            this.goodMoveGrid.ShowContextMenu = true;
            this.goodMoveGrid.ShowDeleteMenuItem = false;
            this.goodMoveGrid.ShowEditMenuItem = false;
            this.goodMoveGrid.UseFieldChooser = true;
            this.goodMoveGrid.UseMultyColumnSortHelper = false;
            this.goodMoveGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gVMain});
            // 
            // gVMain
            // 
            this.gVMain.AllowCopy = false;
            this.gVMain.AllowCut = false;
            this.gVMain.AllowPaste = false;
            this.gVMain.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.FocusedCell.BackColor")));
            this.gVMain.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.FocusedCell.ForeColor")));
            this.gVMain.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gVMain.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gVMain.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.FocusedRow.BackColor")));
            this.gVMain.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.FocusedRow.ForeColor")));
            this.gVMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gVMain.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gVMain.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.gVMain.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gVMain.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.HideSelectionRow.BackColor")));
            this.gVMain.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.HideSelectionRow.ForeColor")));
            this.gVMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gVMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gVMain.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.HorzLine.BackColor")));
            this.gVMain.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.HorzLine.ForeColor")));
            this.gVMain.Appearance.HorzLine.Options.UseBackColor = true;
            this.gVMain.Appearance.HorzLine.Options.UseForeColor = true;
            this.gVMain.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.OddRow.BackColor")));
            this.gVMain.Appearance.OddRow.Options.UseBackColor = true;
            this.gVMain.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.SelectedRow.BackColor")));
            this.gVMain.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gVMain.Appearance.SelectedRow.ForeColor")));
            this.gVMain.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gVMain.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gVMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.cType,
                this.cDate,
                this.cDocNum,
                this.cCounteragent,
                this.cProduct,
                this.cStore,
                this.cOutcome,
                this.cIncome,
                this.cChange,
                this.cCostPerUnit,
                this.cTotalCost,
                this.cRemainsSumm});
            this.gVMain.GridControl = this.goodMoveGrid;
            resources.ApplyResources(this.gVMain, "gVMain");
            this.gVMain.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gVMain.GroupSummary"))), resources.GetString("gVMain.GroupSummary1"), this.cOutcome, resources.GetString("gVMain.GroupSummary2")),
                new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gVMain.GroupSummary3"))), resources.GetString("gVMain.GroupSummary4"), this.cIncome, resources.GetString("gVMain.GroupSummary5")),
                new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gVMain.GroupSummary6"))), resources.GetString("gVMain.GroupSummary7"), this.cDate, resources.GetString("gVMain.GroupSummary8")),
                new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gVMain.GroupSummary9"))), resources.GetString("gVMain.GroupSummary10"), this.cTotalCost, resources.GetString("gVMain.GroupSummary11")),
                new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gVMain.GroupSummary12"))), resources.GetString("gVMain.GroupSummary13"), this.cCostPerUnit, resources.GetString("gVMain.GroupSummary14"))});
            this.gVMain.Name = "gVMain";
            this.gVMain.OptionsBehavior.Editable = false;
            this.gVMain.OptionsCustomization.AllowFilter = false;
            this.gVMain.OptionsDetail.EnableMasterViewMode = false;
            this.gVMain.OptionsDetail.ShowDetailTabs = false;
            this.gVMain.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gVMain.OptionsFilter.AllowMRUFilterList = false;
            this.gVMain.OptionsMenu.EnableColumnMenu = false;
            this.gVMain.OptionsMenu.EnableFooterMenu = false;
            this.gVMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gVMain.OptionsPrint.PrintDetails = true;
            this.gVMain.OptionsView.EnableAppearanceOddRow = true;
            this.gVMain.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gVMain.OptionsView.ShowFooter = true;
            this.gVMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.cDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // cType
            // 
            resources.ApplyResources(this.cType, "cType");
            this.cType.FieldName = "Type";
            this.cType.Name = "cType";
            this.cType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // cDate
            // 
            this.cDate.AppearanceCell.Options.UseTextOptions = true;
            this.cDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.cDate, "cDate");
            this.cDate.DisplayFormat.FormatString = "g";
            this.cDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cDate.FieldName = "DateTime";
            this.cDate.Name = "cDate";
            this.cDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.cDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // cDocNum
            // 
            this.cDocNum.AppearanceCell.Options.UseTextOptions = true;
            this.cDocNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.cDocNum, "cDocNum");
            this.cDocNum.FieldName = "DocNum";
            this.cDocNum.Name = "cDocNum";
            this.cDocNum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // cCounteragent
            // 
            resources.ApplyResources(this.cCounteragent, "cCounteragent");
            this.cCounteragent.FieldName = "Correspondence";
            this.cCounteragent.Name = "cCounteragent";
            this.cCounteragent.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // cProduct
            // 
            this.cProduct.BoundedDataId = null;
            resources.ApplyResources(this.cProduct, "cProduct");
            this.cProduct.FieldName = "Product";
            this.cProduct.Name = "cProduct";
            this.cProduct.OptionsColumn.AllowEdit = false;
            // 
            // cStore
            // 
            this.cStore.BoundedDataId = null;
            resources.ApplyResources(this.cStore, "cStore");
            this.cStore.FieldName = "Store";
            this.cStore.Name = "cStore";
            this.cStore.OptionsColumn.AllowEdit = false;
            // 
            // cOutcome
            // 
            this.cOutcome.AppearanceCell.Options.UseTextOptions = true;
            this.cOutcome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.cOutcome, "cOutcome");
            this.cOutcome.DisplayFormat.FormatString = "f3";
            this.cOutcome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cOutcome.FieldName = "Outcome";
            this.cOutcome.GroupFormat.FormatString = "f3";
            this.cOutcome.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cOutcome.Name = "cOutcome";
            this.cOutcome.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.cOutcome.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cOutcome.Summary"))), resources.GetString("cOutcome.Summary1"), resources.GetString("cOutcome.Summary2"))});
            // 
            // cIncome
            // 
            this.cIncome.AppearanceCell.Options.UseTextOptions = true;
            this.cIncome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.cIncome, "cIncome");
            this.cIncome.DisplayFormat.FormatString = "f3";
            this.cIncome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cIncome.FieldName = "Income";
            this.cIncome.GroupFormat.FormatString = "f3";
            this.cIncome.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cIncome.Name = "cIncome";
            this.cIncome.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.cIncome.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cIncome.Summary"))), resources.GetString("cIncome.Summary1"), resources.GetString("cIncome.Summary2"))});
            // 
            // cChange
            // 
            this.cChange.AppearanceCell.Options.UseTextOptions = true;
            this.cChange.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.cChange, "cChange");
            this.cChange.DisplayFormat.FormatString = "f3";
            this.cChange.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cChange.FieldName = "Balance";
            this.cChange.Name = "cChange";
            this.cChange.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // cCostPerUnit
            // 
            this.cCostPerUnit.BoundedDataId = null;
            resources.ApplyResources(this.cCostPerUnit, "cCostPerUnit");
            this.cCostPerUnit.DisplayFormat.FormatString = "n2";
            this.cCostPerUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cCostPerUnit.FieldName = "CostPerUnit";
            this.cCostPerUnit.Name = "cCostPerUnit";
            this.cCostPerUnit.OptionsColumn.AllowEdit = false;
            this.cCostPerUnit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.cCostPerUnit.OptionsColumn.ReadOnly = true;
            // 
            // cTotalCost
            // 
            this.cTotalCost.BoundedDataId = null;
            resources.ApplyResources(this.cTotalCost, "cTotalCost");
            this.cTotalCost.DisplayFormat.FormatString = "n2";
            this.cTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cTotalCost.FieldName = "CostTotal";
            this.cTotalCost.Name = "cTotalCost";
            this.cTotalCost.OptionsColumn.AllowEdit = false;
            this.cTotalCost.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.cTotalCost.OptionsColumn.ReadOnly = true;
            this.cTotalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("cTotalCost.Summary"))), resources.GetString("cTotalCost.Summary1"), resources.GetString("cTotalCost.Summary2"))});
            // 
            // cRemainsSumm
            // 
            this.cRemainsSumm.BoundedDataId = null;
            resources.ApplyResources(this.cRemainsSumm, "cRemainsSumm");
            this.cRemainsSumm.DisplayFormat.FormatString = "n2";
            this.cRemainsSumm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRemainsSumm.FieldName = "SumBalance";
            this.cRemainsSumm.Name = "cRemainsSumm";
            this.cRemainsSumm.OptionsColumn.AllowEdit = false;
            this.cRemainsSumm.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.cRemainsSumm.OptionsColumn.ReadOnly = true;
            // 
            // lblProduct
            // 
            resources.ApplyResources(this.lblProduct, "lblProduct");
            this.lblProduct.Name = "lblProduct";
            // 
            // lblStore
            // 
            resources.ApplyResources(this.lblStore, "lblStore");
            this.lblStore.Name = "lblStore";
            // 
            // labelReportView
            // 
            resources.ApplyResources(this.labelReportView, "labelReportView");
            this.labelReportView.Name = "labelReportView";
            // 
            // sbShow
            // 
            resources.ApplyResources(this.sbShow, "sbShow");
            this.sbShow.Name = "sbShow";
            subscribedControlWrap1.SubscribedControl = this.rcProduct;
            subscribedControlWrap2.SubscribedControl = this.storeSelectionControl;
            this.sbShow.SubscribedControls = new ActiveButton.SubscribedControlWrap[] {
                subscribedControlWrap1,
                subscribedControlWrap2};
            this.sbShow.Type = ActiveButtonType.Show;
            // 
            // tableLayoutHeaderControlsContainer
            // 
            resources.ApplyResources(this.tableLayoutHeaderControlsContainer, "tableLayoutHeaderControlsContainer");
            this.tableLayoutHeaderControlsContainer.Controls.Add(this.tableLayoutHeaderControlsRow1, 0, 0);
            this.tableLayoutHeaderControlsContainer.Controls.Add(this.tableLayoutHeaderControlsRow2, 0, 1);
            this.tableLayoutHeaderControlsContainer.Name = "tableLayoutHeaderControlsContainer";
            // 
            // tableLayoutHeaderControlsRow1
            // 
            resources.ApplyResources(this.tableLayoutHeaderControlsRow1, "tableLayoutHeaderControlsRow1");
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.rcProduct, 1, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.lblStore, 2, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.sbShow, 6, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.lblProduct, 0, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.storeSelectionControl, 3, 0);
            this.tableLayoutHeaderControlsRow1.Controls.Add(this.buttonActions, 5, 0);
            this.tableLayoutHeaderControlsRow1.Name = "tableLayoutHeaderControlsRow1";
            // 
            // buttonActions
            // 
            resources.ApplyResources(this.buttonActions, "buttonActions");
            this.buttonActions.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.buttonActions.DropDownControl = this.popupMenuActions;
            this.buttonActions.MenuManager = this.barManager;
            this.buttonActions.Name = "buttonActions";
            // 
            // popupMenuActions
            // 
            this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSummaryPrint),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExcel)});
            this.popupMenuActions.Manager = this.barManager;
            this.popupMenuActions.Name = "popupMenuActions";
            // 
            // barButtonItemPrint
            // 
            resources.ApplyResources(this.barButtonItemPrint, "barButtonItemPrint");
            this.barButtonItemPrint.Id = 0;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            // 
            // barButtonItemSummaryPrint
            // 
            resources.ApplyResources(this.barButtonItemSummaryPrint, "barButtonItemSummaryPrint");
            this.barButtonItemSummaryPrint.Id = 1;
            this.barButtonItemSummaryPrint.Name = "barButtonItemSummaryPrint";
            // 
            // barButtonItemExcel
            // 
            resources.ApplyResources(this.barButtonItemExcel, "barButtonItemExcel");
            this.barButtonItemExcel.Id = 2;
            this.barButtonItemExcel.Name = "barButtonItemExcel";
            // 
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.barButtonItemPrint,
                this.barButtonItemSummaryPrint,
                this.barButtonItemExcel});
            this.barManager.MaxItemId = 3;
            // 
            // tableLayoutHeaderControlsRow2
            // 
            resources.ApplyResources(this.tableLayoutHeaderControlsRow2, "tableLayoutHeaderControlsRow2");
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.comboBoxGoodMoveType, 6, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.labelReportView, 5, 0);
            this.tableLayoutHeaderControlsRow2.Controls.Add(this.checkEditShowColors, 4, 0);
            this.tableLayoutHeaderControlsRow2.Name = "tableLayoutHeaderControlsRow2";
            // 
            // comboBoxGoodMoveType
            // 
            resources.ApplyResources(this.comboBoxGoodMoveType, "comboBoxGoodMoveType");
            this.comboBoxGoodMoveType.Name = "comboBoxGoodMoveType";
            this.comboBoxGoodMoveType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxGoodMoveType.Properties.Buttons"))))});
            this.comboBoxGoodMoveType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // checkEditShowColors
            // 
            resources.ApplyResources(this.checkEditShowColors, "checkEditShowColors");
            this.checkEditShowColors.MenuManager = this.barManager;
            this.checkEditShowColors.Name = "checkEditShowColors";
            this.checkEditShowColors.Properties.AutoWidth = true;
            this.checkEditShowColors.Properties.Caption = resources.GetString("checkEditShowColors.Properties.Caption");
            this.checkEditShowColors.CheckedChanged += new System.EventHandler(this.checkEditShowColors_CheckedChanged);
            // 
            // GoodMoveReport
            // 
            this.Controls.Add(this.tableLayoutHeaderControlsContainer);
            this.Controls.Add(this.goodMoveGrid);
            this.Name = "GoodMoveReport";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.rcProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.goodMoveGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gVMain)).EndInit();
            this.tableLayoutHeaderControlsContainer.ResumeLayout(false);
            this.tableLayoutHeaderControlsContainer.PerformLayout();
            this.tableLayoutHeaderControlsRow1.ResumeLayout(false);
            this.tableLayoutHeaderControlsRow1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.tableLayoutHeaderControlsRow2.ResumeLayout(false);
            this.tableLayoutHeaderControlsRow2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxGoodMoveType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowColors.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
