/*
 * Shows a store operations report, defined by StoreSummaryReportSettings, either as a grouped grid
 * or as a pivot grid, and both are bound to one shared list of CustomizeReportRecord rows. The
 * public constructor sets up the two layout workers and applies the report's store filter. It then
 * loads data through UpdateData and captures each view's default layout before loading the current
 * one. UpdateData writes the header filters (stores, products) into the report's filter, requests
 * rows for the chosen period from StoreReportsService and refills the list. SwitchView runs
 * whenever either radio check edit changes; it decides which view is visible, printed and
 * exported, and which columns and layout worker apply. Custom group totals for the two average
 * cost fields come from accumulators keyed by field name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Serializer = Brarovo.Framework.Common.XmlSerialization.Serializer;
using Brarovo.UI.GroupSummaryAccumulator;

namespace Brarovo.UI
{
    public partial class CustomizeReportControl : XtraUserControl
    {
        /// <summary>
        /// Suffixes passed to the two layout workers, so the grid layout and the pivot layout saved
        /// under one report name stay apart.
        /// </summary>
        private const string GridPostfix = "Grid";
        private const string PivotPostfix = "Pivot";

        /// <summary>
        /// Report definition. Its Grouping decides which columns appear, and UpdateData overwrites
        /// its Filter stores and products on every refresh. It is null while the private
        /// constructor runs, which UpdateData, SetColumnsCaptions and SwitchView check for.
        /// </summary>
        private readonly StoreSummaryReportSettings curReport;
        /// <summary>
        /// Maps a grid summary item's FieldName to the accumulator that computes its custom group
        /// total; gvMain_CustomSummaryCalculate looks entries up by that name.
        /// </summary>
        private readonly Dictionary<string, ICustomGroupAccumulator<CustomizeReportRecord>> groupTotalAccumulators = new Dictionary<string, ICustomGroupAccumulator<CustomizeReportRecord>>();
        /// <summary>
        /// One list instance is bound to both brarovoGrid and pivotGrid. UpdateData clears and
        /// refills it in place, so both views show the same rows, and a grid double-click indexes
        /// into it by data source row index.
        /// </summary>
        private readonly List<CustomizeReportRecord> dataSource = new List<CustomizeReportRecord>();

        /// <summary>
        /// Date detalization captured when data was last requested, so group row text follows the
        /// loaded data rather than a combo choice not yet submitted.
        /// </summary>
        private DateDetalization currentDateDetalization;

        /// <summary>
        /// Whichever of layoutGrid and layoutOlap matches the visible view; SwitchView sets it, and
        /// the save and default-layout handlers use it.
        /// </summary>
        private IReportLayoutWorker layoutWorker;
        private readonly IReportLayoutWorker layoutGrid;
        private readonly IReportLayoutWorker layoutOlap;

        private CustomizeReportControl()
        {
            InitializeComponent();
            // Export starts bound to the grid; SwitchView later points it at whichever component
            // is printable.
            excelExportControl.DataSource = brarovoGrid;
            // The default period runs from one month before now up to now.
            pcPeriod.DateFrom = DateTime.Now.AddMonths(-1);
            pcPeriod.DateTo = DateTime.Now;

            // Fills the combo with every DateDetalization value and selects the first, so
            // SelectedItem is set before any request is built.
            cbDetail.Properties.Items.AddRange(DateDetalization.VALUES);
            cbDetail.SelectedIndex = 0;
            currentDateDetalization = (DateDetalization) cbDetail.SelectedItem;

            // инициализируем поля, которые будем считать по группе как среднюю взвешенную
            groupTotalAccumulators["FirstProductAverageCost"] =
                new AverageCostGroupAccumulator<CustomizeReportRecord>(r => r.FirstProductAmount, r => r.Sum);
            // Each accumulator gets an amount selector and the Sum selector; the secondary one
            // pairs SecondaryProductAmount with the same Sum.
            groupTotalAccumulators["SecondaryProductAverageCost"] =
                new AverageCostGroupAccumulator<CustomizeReportRecord>(r => r.SecondaryProductAmount, r => r.Sum);

            currentDateDetalization = (DateDetalization) cbDetail.SelectedItem;
            // Each editor gets its own model instance from the same factory call.
            completionFirstProduct.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateProductIncludingAll();
            completionSecondaryProduct.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateProductIncludingAll();

            // All owned stores are offered and preselected; the public constructor then narrows
            // the selection to the report's stored stores when it has any.
            List<Store> stores = StoreHelper.GetOwnedStores().ToList();
            dropDownStores.SelectedItems = stores;
            dropDownStores.Items = stores;

            brarovoGrid.DataSource = dataSource;
            pivotGrid.DataSource = dataSource;

            gvMain.GroupPanelText = "";

            gvMain.CustomDrawCell += gvMain_CustomDrawCell;

            // Grid currency columns get their captions through the grid helper. The pivot fields
            // below go through SetPivotFieldCurrencyCaptionAndFormat, which also replaces their
            // designer formats.
            brarovoGrid.SetDefaultCurrencyCaption(gcAverageCost);
            brarovoGrid.SetDefaultCurrencyCaption(gcFirstEstimatedPurchasePrice);
            brarovoGrid.SetDefaultCurrencyCaption(gcDishAverageCost);
            brarovoGrid.SetDefaultCurrencyCaption(gcSecondEstimatedPurchasePrice);
            brarovoGrid.SetDefaultCurrencyCaption(gcSumm);
            brarovoGrid.SetDefaultCurrencyCaption(gcNDSSumm);
            brarovoGrid.SetDefaultCurrencyCaption(gcSummWithoutNDS);

            SetPivotFieldCurrencyCaptionAndFormat(pivotGridFieldAverageCost);
            SetPivotFieldCurrencyCaptionAndFormat(pivotGridFieldSecondaryProductAverageCost);
            SetPivotFieldCurrencyCaptionAndFormat(pivotGridFieldSum);
            SetPivotFieldCurrencyCaptionAndFormat(pivotGridFieldNDSSum);
            SetPivotFieldCurrencyCaptionAndFormat(pivotGridFieldSumWithoutNDS);
            SetPivotFieldCurrencyCaptionAndFormat(pivotGridFieldFirstEstimatedPurchasePrice);
            SetPivotFieldCurrencyCaptionAndFormat(pivotGridFieldSecondEstimatedPurchasePrice);
        }

        public CustomizeReportControl(StoreSummaryReportSettings report)
            : this()
        {
            // Assigned only after this() has finished, so all of the private constructor runs with
            // curReport null.
            curReport = report;

            // The report's local name plus a postfix identifies each layout.
            layoutGrid = new ReportLayoutWorker(brarovoGrid.MainView, curReport.NameLocal, GridPostfix);
            layoutOlap = new ReportLayoutWorker(pivotGrid, curReport.NameLocal, PivotPostfix);
            // Passes false because defaults are captured further down; this call only shows the
            // matching view and sets layoutWorker, without loading a layout.
            SwitchView(false);

            var storesView = new List<Store>();
            storesView.AddRange(curReport.Filter.PrimaryStores);
            // An empty stored store list is treated as all stores, so the whole item list is
            // selected.
            dropDownStores.SelectedItems = storesView.Count == 0 ? dropDownStores.Items : storesView;

            var detalizations = curReport.Grouping.Detalizations;
            if (!detalizations.Contains(StoreOperationsDetalization.OPERATIONAL_DATE))
            {
                // The designer groups gvMain by gcDate (GroupCount 1 with gcDate as the first sort
                // column); a report without OPERATIONAL_DATE drops that grouping.
                gcDate.GroupIndex = -1;
            }

            // Passing true also sets column visibility from the report's detalizations; later
            // refreshes pass false and leave columns as the user arranged them.
            UpdateData(true);

            gvMain.BestFitColumns();
            brarovoGrid.InitFieldChooser();

            // первое сохранение состояния для дефолт лайаута
            layoutGrid.SaveDefault();
            // Defaults are taken after data, column visibility and best-fit widths are in place
            // and before Load, so LoadDefault later returns to this state.
            layoutOlap.SaveDefault();
            // layoutWorker was chosen by the SwitchView call above.
            layoutWorker.Load();

            // Only users with the report-editing permission see the save-layout button.
            buttonSaveLayout.Visible = Permission.CAN_EDIT_USER_REPORTS.IsAllowedForCurrentUser;
        }

        /// <summary>
        /// True when the grid radio is checked. False covers both the pivot radio and neither radio
        /// being checked.
        /// </summary>
        public bool IsGridView => checkEditGridView.Checked;

        /// <summary>
        /// Exposes the grid columns, or null while gvMain is not yet created.
        /// </summary>
        public GridColumnCollection Columns => gvMain == null ? null : gvMain.Columns;

        /// <summary>
        /// Returns the grid in grid mode and the pivot otherwise; print and export both use it.
        /// </summary>
        private IPrintable PrintableComponent => IsGridView ? (IPrintable) brarovoGrid : pivotGrid;

        /// <summary>
        /// Wraps the current view's columns in CustomColumnView, so captions and visibility are set
        /// the same way for grid columns and pivot fields. A new list is built on every read, and
        /// it is empty when neither radio is checked.
        /// </summary>
        private IEnumerable<CustomColumnView> ColumnsCollection
        {
            get
            {
                if (checkEditGridView.Checked)
                {
                    return
                        gvMain.Columns.OfType<GridColumn>()
                            .Select(column => new CustomColumnView(column))
                            .ToList();
                }

                if (checkEditOLAP.Checked)
                {
                    return pivotGrid.Fields.OfType<PivotGridField>().Select(column => new CustomColumnView(column))
                        .ToList();
                }

                return new List<CustomColumnView>();
            }
        }

        /// <summary>
        /// Maps each detalization to the columns it reveals in the current view; the map is built
        /// on every read and is null when neither radio is checked. The two maps differ. In the
        /// grid, OPERATION shows number and date-time and OPERATIONAL_DATE shows only the date. In
        /// the pivot, OPERATION shows only the number and OPERATIONAL_DATE shows date and
        /// date-time. The gcProductPartAmount column has no pivot counterpart.
        /// </summary>
        private Dictionary<StoreOperationsDetalization, List<CustomColumnView>> ViewColumnsDetalization
        {
            get
            {
                if (checkEditGridView.Checked)
                {
                    var gridColumns = new Dictionary<StoreOperationsDetalization, List<GridColumn>>
                    {
                        {StoreOperationsDetalization.OPERATION, new List<GridColumn> {gcDocNum, gcDateTime}},
                        {StoreOperationsDetalization.OPERATION_TYPE, new List<GridColumn> {gcDocType}},
                        {StoreOperationsDetalization.OPERATIONAL_DATE, new List<GridColumn> {gcDate}},
                        {
                            StoreOperationsDetalization.PRODUCT,
                            new List<GridColumn>
                            {
                                gcIngridientCode, gcIngridient, gcCount, gcAverageCost, gcProductPartAmount,
                                gcFirstEstimatedPurchasePrice
                            }
                        },
                        {StoreOperationsDetalization.PRODUCT_CATEGORY, new List<GridColumn> {gcProductCategory}},
                        {StoreOperationsDetalization.PRODUCT_GROUP, new List<GridColumn> {gcProductGroup}},
                        {StoreOperationsDetalization.PRODUCT_NDS, new List<GridColumn> {gcNDSSumm, gcSummWithoutNDS}},
                        {StoreOperationsDetalization.PRODUCT_NDS_PERCENT, new List<GridColumn> {gcNDSPercent}},
                        {StoreOperationsDetalization.SECONDARY_ACCOUNT, new List<GridColumn> {gcAccount}},
                        {StoreOperationsDetalization.SECONDARY_COUNTERAGENT, new List<GridColumn> {gcCounterAgent}},
                        {
                            StoreOperationsDetalization.SECONDARY_PRODUCT,
                            new List<GridColumn>
                            {
                                gcDishCode, gcDish, gcSecondaryAmount, gcDishAverageCost, gcDishMeasureUnit,
                                gcSecondEstimatedPurchasePrice
                            }
                        },
                        {StoreOperationsDetalization.SECONDARY_PRODUCT_CATEGORY, new List<GridColumn> {gcDishCategory}},
                        {StoreOperationsDetalization.STORE, new List<GridColumn> {gcStore}},
                        {StoreOperationsDetalization.SECONDARY_PRODUCT_GROUP, new List<GridColumn> {gcDishGroup}}
                    };

                    var result = new Dictionary<StoreOperationsDetalization, List<CustomColumnView>>();
                    foreach (var keyValuePair in gridColumns)
                    {
                        result[keyValuePair.Key] =
                            keyValuePair.Value.Select(column => new CustomColumnView(column)).ToList();
                    }
                    return result;
                }

                if (checkEditOLAP.Checked)
                {
                    var pivotColumns = new Dictionary<StoreOperationsDetalization, List<PivotGridField>>
                    {
                        {StoreOperationsDetalization.OPERATION, new List<PivotGridField> {pivotGridFieldDocNum}},
                        {StoreOperationsDetalization.OPERATION_TYPE, new List<PivotGridField> {pivotGridFieldDocType}},
                        {
                            StoreOperationsDetalization.OPERATIONAL_DATE,
                            new List<PivotGridField> {pivotGridFieldDate, pivotGridFieldDateTime}
                        },
                        {
                            StoreOperationsDetalization.PRODUCT,
                            new List<PivotGridField>
                            {
                                pivotGridFieldIngredientCode, pivotGridFieldIngredient, pivotGridFieldCount,
                                pivotGridFieldAverageCost, pivotGridFieldFirstEstimatedPurchasePrice
                            }
                        },
                        {
                            StoreOperationsDetalization.PRODUCT_CATEGORY,
                            new List<PivotGridField> {pivotGridFieldProductCategory}
                        },
                        {
                            StoreOperationsDetalization.PRODUCT_GROUP, new List<PivotGridField> {pivotGridFieldProductGroup}
                        },
                        {
                            StoreOperationsDetalization.PRODUCT_NDS,
                            new List<PivotGridField> {pivotGridFieldNDSSum, pivotGridFieldSumWithoutNDS}
                        },
                        {
                            StoreOperationsDetalization.PRODUCT_NDS_PERCENT, new List<PivotGridField> {pivotGridFieldNDSPercent}
                        },
                        {StoreOperationsDetalization.SECONDARY_ACCOUNT, new List<PivotGridField> {pivotGridFieldAccount}},
                        {
                            StoreOperationsDetalization.SECONDARY_COUNTERAGENT,
                            new List<PivotGridField> {pivotGridFieldCounteragent}
                        },
                        {
                            StoreOperationsDetalization.SECONDARY_PRODUCT,
                            new List<PivotGridField>
                            {
                                pivotGridFieldDishCode, pivotGridFieldDish, pivotGridFieldSecondaryAmount,
                                pivotGridFieldSecondaryProductAverageCost, pivotGridFieldSecondaryProductMeasureUnit,
                                pivotGridFieldSecondEstimatedPurchasePrice
                            }
                        },
                        {
                            StoreOperationsDetalization.SECONDARY_PRODUCT_CATEGORY,
                            new List<PivotGridField> {pivotGridFieldDishCategory}
                        },
                        {StoreOperationsDetalization.STORE, new List<PivotGridField> {pivotGridFieldStore}},
                        {
                            StoreOperationsDetalization.SECONDARY_PRODUCT_GROUP,
                            new List<PivotGridField> {pivotGridFieldDishGroup}
                        }
                    };

                    var result = new Dictionary<StoreOperationsDetalization, List<CustomColumnView>>();
                    foreach (var keyValuePair in pivotColumns)
                    {
                        result[keyValuePair.Key] =
                            keyValuePair.Value.Select(column => new CustomColumnView(column)).ToList();
                    }
                    return result;
                }

                return null;
            }
        }

        /// <summary>
        /// Refresh entry point: it builds the request from the header controls, fetches rows and
        /// refills the shared list. Column visibility is reset only when reShowColumns is true.
        /// </summary>
        public void UpdateData(bool reShowColumns)
        {
            if (curReport == null)
            {
                // Without a report there is nothing to print or export.
                buttonPrint.Enabled = excelExportControl.Enabled = false;
                return;
            }

            var detalizations = curReport.Grouping.Detalizations;

            // Product editors are disabled when the report has no product or secondary product
            // detail. This method only ever disables them.
            if (!detalizations.Contains(StoreOperationsDetalization.PRODUCT))
            {
                labelProduct1.Enabled = completionFirstProduct.Enabled = false;
            }
            if (!detalizations.Contains(StoreOperationsDetalization.SECONDARY_PRODUCT))
            {
                labelProduct2.Enabled = completionSecondaryProduct.Enabled = false;
            }

            // Deep clone, so the date detalization from cbDetail goes only into this request and
            // curReport.Grouping keeps its stored value.
            var grouping = Serializer.DeepClone(curReport.Grouping);
            grouping.DateDetalization = (DateDetalization) cbDetail.SelectedItem;

            // The HashSet drops duplicate selections before they are written into the filter.
            var stores = new HashSet<Store>(dropDownStores.SelectedItems);
            
            // The filter is changed on curReport itself, so the report settings keep the last
            // stores and products used.
            curReport.Filter.PrimaryStores.Clear();
            curReport.Filter.PrimaryStores.AddRange(stores);
            
            // Both product lists are cleared first, so each holds at most the one product from its
            // editor; an empty editor means no product filter.
            curReport.Filter.Products.Clear();
            curReport.Filter.SecondaryProducts.Clear();
            if (completionFirstProduct.EditValue != null)
            {
                curReport.Filter.Products.Add((Product)completionFirstProduct.EditValue);
            }
            if (completionSecondaryProduct.EditValue != null)
            {
                curReport.Filter.SecondaryProducts.Add((Product)completionSecondaryProduct.EditValue);
            }

            SetColumnsCaptions();

            // добавляем один день, чтобы получить записи с полным временем (23:59:59)
            var day = new TimeSpan(1, 0, 0, 0);
            // One day minus one tick. Added to DateTo.Date it gives the last tick of the end day,
            // so a DateTo of 15:30 becomes 23:59:59.9999999 on that same day, whatever time it
            // carried. DateFrom is sent unchanged.
            var hack = day.Subtract(new TimeSpan(1));

            var method =
                ServiceClientFactory.StoreReportsService.GetCustomStoreOperationsReport(pcPeriod.DateFrom,
                    pcPeriod.DateTo.Date.Add(hack), curReport.Filter, grouping);

            var call = new AsyncCallHelper<StoreOperationsReport>();
            // When Call returns false the list is left untouched, so both views keep the previous
            // rows, and the enable states below are computed from those rows.
            if (call.Call(method))
            {
                // Both views are locked while the list is rebuilt, and the finally block unlocks
                // them even if building a record throws.
                gvMain.BeginDataUpdate();
                pivotGrid.BeginUpdate();
                try
                {
                    dataSource.Clear();

                    // Null amounts count as zero, so amounts 2, null and 3 give 5. That same total
                    // is passed to every record.
                    var totalSum = call.Value.Items.Sum(i => i.Amount ?? 0);
                    foreach (var item in call.Value.Items)
                    {
                        dataSource.Add(new CustomizeReportRecord(item, totalSum));
                    }
                }
                finally
                {
                    gvMain.EndDataUpdate();
                    pivotGrid.EndUpdate();
                }
                brarovoGrid.RefreshDataSource();
                pivotGrid.RefreshData();
            }

            // Export needs at least one row; printing also needs the grid view.
            excelExportControl.Enabled = dataSource.Count > 0;
            buttonPrint.Enabled = dataSource.Count > 0 && checkEditGridView.Checked;
            if (reShowColumns)
            {
                SetColumnsVisible(detalizations);
            }
        }

        /// <summary>
        /// For each stored caption, the first column in the current view whose Tag string equals
        /// the field identifier is renamed. The designer sets each Tag to the same string as its
        /// FieldName. An empty or null caption keeps the designer caption, and the break stops at
        /// the first match either way.
        /// </summary>
        private void SetColumnsCaptions()
        {
            if (curReport != null)
            {
                foreach (var pair in curReport.ColumnCaptions)
                {
                    foreach (var column in ColumnsCollection)
                    {
                        if (column.Tag.ToString() == pair.Key.FieldIdentifer)
                        {
                            if (string.IsNullOrEmpty(pair.Value))
                            {
                                break;
                            }
                            column.Caption = pair.Value;
                            break;
                        }
                    }
                }
            }
        }

        private void SetColumnsVisible(HashSet<StoreOperationsDetalization> detalizations)
        {
            // скрываем все лишние поля
            foreach (CustomColumnView column in ColumnsCollection)
            {
                // Every column of the current view is hidden first, so only the detalizations
                // listed in the report survive.
                column.Visible = false;
            }

            // показываем все нужные поля
            foreach (CustomColumnView column in
                ViewColumnsDetalization.Where(pair => detalizations.Contains(pair.Key)).SelectMany(pair => pair.Value))
            {
                // Passes gvMain's current visible count as the position, so in grid mode each
                // shown column lands after those already shown. The count comes from gvMain even
                // when the pivot is active.
                column.SetVisible(true, gvMain.VisibleColumns.Count);
            }

            // Sum is always shown and moved after every other visible grid column, whatever the
            // detalizations are.
            gcSumm.VisibleIndex = gvMain.VisibleColumns.Count;
            gcSumm.Visible = pivotGridFieldSum.Visible = true;
        }

        /// <summary>
        /// isLoadlayout is false only from the constructor, where defaults have not yet been
        /// captured.
        /// </summary>
        private void SwitchView(bool isLoadlayout = true)
        {
            if (IsGridView)
            {
                brarovoGrid.Visible = true;
                brarovoGrid.Dock = DockStyle.Fill;

                pivotGrid.Visible = false;
                // Printing needs rows in grid mode and is always disabled in pivot mode.
                buttonPrint.Enabled = dataSource.Count > 0;
            }
            else
            {
                brarovoGrid.Visible = false;

                pivotGrid.Visible = true;
                pivotGrid.Dock = DockStyle.Fill;
                buttonPrint.Enabled = false;
            }
            excelExportControl.DataSource = PrintableComponent;

            if (curReport != null)
            {
                // Visibility and captions are applied again because ColumnsCollection and
                // ViewColumnsDetalization read the radios, and after the switch they return the
                // newly visible view's columns.
                SetColumnsVisible(curReport.Grouping.Detalizations);
                SetColumnsCaptions();
                layoutWorker = IsGridView ? layoutGrid : layoutOlap;

                if (isLoadlayout)
                {
                    layoutWorker.Load();
                }
            }
        }

        private void SetPivotFieldCurrencyCaptionAndFormat(PivotGridField field)
        {
            string currencyName = CurrencyHelper.GuiCurrencyName;
            string currencyFormat = CurrencyHelper.GetFormat();

            // The designer caption is used as a composite format string: {0} receives the currency
            // name, and the caption must be a valid format string or string.Format throws
            // FormatException.
            field.Caption = string.Format(field.Caption, currencyName);
            
            // Every format slot is replaced, so cells, totals, grand totals and values all use the
            // currency format instead of the designer's n2.
            field.CellFormat.FormatString = currencyFormat;
            field.CellFormat.FormatType = FormatType.Numeric;

            field.GrandTotalCellFormat.FormatString = currencyFormat;
            field.GrandTotalCellFormat.FormatType = FormatType.Numeric;

            field.TotalCellFormat.FormatString = currencyFormat;
            field.TotalCellFormat.FormatType = FormatType.Numeric;

            field.TotalValueFormat.FormatString = currencyFormat;
            field.TotalValueFormat.FormatType = FormatType.Numeric;

            field.ValueFormat.FormatString = currencyFormat;
            field.ValueFormat.FormatType = FormatType.Numeric;
        }

        #region event handlers
        private void activeButton_Click(object sender, EventArgs e)
        {
            // Snapshots the detalization used for this request; the group row drawing reads it.
            currentDateDetalization = (DateDetalization) cbDetail.SelectedItem;
            // Passes false so a refresh keeps the user's current column arrangement.
            UpdateData(false);
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            if (curReport != null)
            {
                // Prints whichever component is visible. Landscape is chosen when more than five
                // grid columns are visible, so six visible columns print in landscape.
                var link = new PrintableComponentLink(new PrintingSystem())
                {
                    Component = PrintableComponent,
                    Landscape = gvMain.VisibleColumns.Count > 5
                };

                link.CreateReportHeaderArea += link_CreateReportHeaderArea;
                link.CreateMarginalFooterArea += link_CreateMarginalFooterArea;

                link.CreateDocument();
                link.Margins = new Margins(10, 10, 10, 40);
                link.ShowPreview();
            }
        }

        private void link_CreateMarginalFooterArea(object sender, CreateAreaEventArgs e)
        {
            // Draws the page number and page total centred in a 100 by 20 box that widens to fit
            // its text.
            PageInfoBrick brick = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, "", Color.Black,
                new RectangleF(0, 0, 100, 20), BorderSide.None);

            brick.LineAlignment = BrickAlignment.Center;
            brick.Alignment = BrickAlignment.Center;
            brick.AutoWidth = true;
        }

        private void link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            // The header combines the report name with the period dates and a line break through a
            // resource format. It is drawn across the full page width in a band 60 units high.
            string header = String.Format(Properties.Resources.CustomizeReportControlPeriodFromTo, curReport.NameLocal,
                pcPeriod.DateFrom.ToShortDateString(), pcPeriod.DateTo.ToShortDateString(), Environment.NewLine);
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            var rect = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 60);
            e.Graph.DrawString(header, Color.Black, rect, BorderSide.None);
        }

        private void excelExportControl_BeforeExport()
        {
            excelExportControl.Header = curReport.NameLocal;
            // Export details carry the period as dates only, dropping any time part.
            excelExportControl.HeaderDetails = new[]
                {String.Format(Properties.Resources.CustomizeReportControlPeriodFromTo1, pcPeriod.DateFrom.Date.ToShortDateString(), pcPeriod.DateTo.Date.ToShortDateString())};
        }

        private void brarovoGrid_DoubleClick(object sender, EventArgs e)
        {
            // Documents open only when the report is detailed by operation type; otherwise the
            // double-click does nothing.
            if (!curReport.Grouping.Detalizations.Contains(StoreOperationsDetalization.OPERATION_TYPE))
            {
                return;
            }

            // The mouse position is converted to the sender's client coordinates before
            // hit-testing gvMain.
            var hitInfo = gvMain.CalcHitInfo(((Control) sender).PointToClient(MousePosition));
            if (hitInfo.InRow)
            {
                // Maps the view's row handle, which reflects grouping and sorting, to the index in
                // dataSource. A negative result, as for group rows, is ignored.
                var index = gvMain.GetDataSourceRowIndex(hitInfo.RowHandle);
                if (index < 0)
                {
                    return;
                }

                var item = dataSource[index].Item;
                // A document opens only when the row carries both a type and an id.
                if (item.DocumentType != null && item.DocumentId != null)
                {
                    StoreCommonInstance.INSTANCE.OpenDocument(item.DocumentType, item.DocumentId.GetValueOrFakeDefault());
                }
            }
        }
        
        private void gvMain_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // With no rows there is nothing to accumulate.
            if (dataSource.Count == 0)
            {
                return;
            }

            var item = (GridSummaryItem) e.Item;
            var record = (CustomizeReportRecord) gvMain.GetRow(e.RowHandle);
            if (record != null)
            {
                // The summary's FieldName must have an entry registered in the constructor,
                // otherwise the dictionary indexer throws KeyNotFoundException. Null rows are
                // skipped.
                groupTotalAccumulators[item.FieldName].ProcessCustomSummaryEvent(e, record);
            }
        }

        private void buttonSaveLayout_Click(object sender, EventArgs e)
        {
            // Saves the layout of whichever view is currently active.
            layoutWorker.Save(true);
        }

        private void gvMain_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            var drawInfo = e.Info as GridGroupRowInfo;
            if (drawInfo == null)
            {
                return;
            }

            // Only gcDate group rows are relabelled, and only when the last request used
            // TOTAL_ONLY. In that case they show a resource label for all days instead of a single
            // date value.
            if (drawInfo.Column != gcDate || !currentDateDetalization.Equals(DateDetalization.TOTAL_ONLY))
            {
                return;
            }

            drawInfo.GroupText = Properties.Resources.CustomizeReportControlAllDaysGroupName;
        }

        private void brarovoGrid_DefaultLayoutClicked(object sender, EventArgs e)
        {
            // Restores the default captured for the active view in the constructor.
            layoutWorker.LoadDefault();
        }

        /// <summary>
        /// Both radios route to SwitchView, which reads the checked states itself.
        /// </summary>
        private void checkEditGridView_CheckedChanged(object sender, EventArgs e)
        {
            SwitchView();
        }

        private void checkEditOLAP_CheckedChanged(object sender, EventArgs e)
        {
            SwitchView();
        }

        private void gvMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var row = gvMain.GetRow<CustomizeReportRecord>(e.RowHandle);
            if (row != null && row.Item != null)
            {
                // Each product is checked by NeedStrikeOut against its own column (the first
                // product with gcIngridient, the secondary with gcDish). The cell is struck out if
                // either check returns true.
                e.StrikeOutIf(e.NeedStrikeOut(row.Item.Product, gcIngridient) ||
                              e.NeedStrikeOut(row.Item.SecondaryProduct, gcDish));
            }
        }
        #endregion event handlers    
    }
}
