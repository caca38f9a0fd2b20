/*
 * Shows the items of all suppliers' price lists for a chosen date in a banded grid, one row per
 * item, grouped into supplier product, price list and internal product sections. LoadData fetches
 * the price lists from SupplierPriceRepository and keeps only suppliers that UserHelper.IsVisible
 * accepts. It then flattens their items into the records list bound to the grid. Changing the date
 * or pressing refresh reloads it. Popup menu actions mark items removed from or restored to their
 * price lists, or delete or restore supplier products through the products service, and reload
 * after a successful call. Rows with any removed flag are filtered out unless the show-deleted
 * check item is on, and cells of deleted parts are drawn struck out in gray.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using ArgumentException = System.ArgumentException;

namespace Brarovo.UI
{
    public partial class SuppliersPriceListReport : XtraUserControl
    {
        /// <summary>
        /// This list is the grid's data source itself, so LoadData clears and refills it in place
        /// and calls RefreshDataSource instead of rebinding.
        /// </summary>
        private readonly List<SuppliersPriceListReportRecord> records = new List<SuppliersPriceListReportRecord>();
        /// <summary>
        /// Created on the first struck-out cell from that cell's font and then reused for every
        /// later struck-out cell.
        /// </summary>
        private Font strikeoutFont;

        public SuppliersPriceListReport()
        {
            InitializeComponent();
            // The EditValueChanged handler wired in InitializeComponent reloads the report
            // whenever this value changes.
            dateEditDate.EditValue = DateTime.Now;
            gridControl.DataSource = records;
            excelExportControl.DataSource = gridControl;
            gridControl.UpdateSettings();
            // Applies the removed-row filter and the removed-column visibility to match the
            // show-deleted check item's current state.
            SetGridFilter();
            if (CompanySetup.Corporation.VatAccounting.Equals(VatAccounting.VAT_NOT_INCLUDED_IN_PRICE))
            {
                // Must run before SetDefaultCurrencyCaption, which is applied to whichever caption
                // the column has at that point.
                columnCost.Caption = global::Brarovo.GuiCommon.Properties.Resources.PriceWithoutVatCaptionWithCurrency;
            }
            gridControl.SetDefaultCurrencyCaption(columnCost);
        }

        /// <summary>
        /// Always returns true; a failed fetch surfaces as an exception after focus and selection
        /// are restored in the finally block.
        /// </summary>
        internal bool LoadData()
        {
            // A row handle, not a record, is kept, so if rows shift after reload a different
            // record may end up focused.
            int oldRowHandle = gridView.FocusedRowHandle;
            gridView.BeginUpdate();
            try
            {
                records.Clear();
                var priceLists =
                    SupplierPriceRepository.Instance.GetAllPrices(this, dateEditDate.DateTime).Where(
                        priceList => UserHelper.IsVisible(priceList.Supplier));
                foreach (var priceList in priceLists)
                {
                    // One record per item, so a supplier price list with 3 items adds 3 rows.
                    foreach (var item in priceList.AllItems)
                    {
                        records.Add(new SuppliersPriceListReportRecord(priceList, item));
                    }
                }
                gridControl.RefreshDataSource();
                gridView.ClearSelection();
                gridView.BestFitColumns();
            }
            finally
            {
                gridView.EndUpdate();
                gridView.SetFocusedRow(oldRowHandle);
                // Selection was cleared above, so after a reload only the refocused row stays
                // selected.
                gridView.SelectRow(gridView.FocusedRowHandle);
            }

            return true;
        }

        /// <summary>
        /// Picks the flag by band: the supplier product columns follow SupplierProduct.Deleted, the
        /// supplier, unit and cost columns follow IsRemovedFromPrice, and the internal product
        /// columns follow InternalProduct.Deleted. The removed-flag columns and a null record give
        /// false.
        /// </summary>
        private bool IsStrikeOutCellValue(GridColumn column, SuppliersPriceListReportRecord record)
        {
            if (column == null) return false;
            if (column.In(columnSuuplierProductCode, columnSupplierProduct, columnSupplierProductType))
            {
                return record != null && record.SupplierProduct.Deleted;
            }
            if (column.In(columnSupplier, columnMeasureUnit, columnCost))
            {
                return record != null && record.IsRemovedFromPrice;
            }
            return column.In(columnInternalProduct, columnInternalProductCode) &&
                record != null && record.InternalProduct.Deleted;
        }

        /// <summary>
        /// A restore first restores the selected supplier products, with no prompt because delete
        /// is false, and only then marks the items back on their price lists.
        /// </summary>
        private void DeleteOrRestoreFromPrice(bool delete)
        {
            var selectedRecords = gridView.GetSelectedRecords<SuppliersPriceListReportRecord>().ToList();
            if (!delete)
            {
                DeleteOrRestoreSupplierProducts(selectedRecords, false);
            }
            if (selectedRecords.Count == 0)
                return;
            // Only deletion asks for confirmation; any answer other than Yes leaves everything
            // unchanged.
            if (delete &&
                GuiUtil.ShowYesNoMessageBox(this, Resources.SupplierProductsControlDeleteFromPriceMessage,
                    global::Brarovo.GuiCommon.Properties.Resources.DeleteActionCaption) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }


            selectedRecords.ForEach(item => item.IsRemovedFromPrice = delete);
            // Each price list is saved once, even when several selected items belong to it: 4
            // selected items from 2 price lists save 2 price lists.
            if(SupplierPriceRepository.Instance.SaveOrUpdatePriceList(this,(from item in selectedRecords select item.PriceList).Distinct().ToList(), false, true))
            {
                // Reloads only after a successful save.
                LoadData();
            }
        }

        /// <summary>
        /// An empty selection returns before any prompt. Only products with IsOuter set are sent,
        /// each once, together with an empty group list, and the grid reloads only when the service
        /// call succeeds.
        /// </summary>
        private void DeleteOrRestoreSupplierProducts(IList<SuppliersPriceListReportRecord> selectedRecords, bool delete)
        {
            if (selectedRecords.Count == 0 ||
                (delete &&
                GuiUtil.ShowYesNoMessageBox(this, Resources.SupplierProductsControlDeleteSupplierProductsMessage,
                    global::Brarovo.GuiCommon.Properties.Resources.DeleteActionCaption) != System.Windows.Forms.DialogResult.Yes))
            {
                return;
            }

            bool result;
            if (delete)
            {
                result = new AsyncCallHelper().Call(ServiceClientFactory.ProductsService.DeleteProductsAndGroups(
                    selectedRecords
                        .Where(item => item.SupplierProduct.IsOuter)
                        .Select(item => item.SupplierProduct)
                        .Distinct()
                        .ToList(),
                    new List<ProductGroup>(0)));
            }
            else
            {
                result =
                    new AsyncCallHelper().Call(
                        ServiceClientFactory.ProductsService.UndeleteProductsAndGroups(
                            selectedRecords
                            .Where(item => item.SupplierProduct.IsOuter)
                            .Select(item => item.SupplierProduct).Distinct().ToList(), new List<ProductGroup>(0),
                            false));
            }
            if (result)
            {
                LoadData();
            }

        }

        /// <summary>
        /// Gates all four delete and restore menu items in popupMenu_Popup.
        /// </summary>
        private bool CanChangePriceLists()
        {
            return Permission.CAN_CHANGE_PRICE_LISTS.IsAllowedForCurrentUser;
        }

        /// <summary>
        /// When unchecked, three filters require every removed flag to be false, so a row is hidden
        /// if any one of them is true. When checked, the filter is cleared and the three flag
        /// columns are shown.
        /// </summary>
        private void SetGridFilter()
        {
            gridView.ActiveFilter.BeginUpdate();
            columnRemovedSupplierProduct.Visible = columnRemovedFromPrice.Visible = columnRemovedInternalProduct.Visible = barCheckItemShowDeleted.Checked;
            try
            {
                gridView.ActiveFilter.Clear();
                if (!barCheckItemShowDeleted.Checked)
                {
                    gridView.ActiveFilter.Add(columnRemovedFromPrice, new ColumnFilterInfo("[IsRemovedFromPrice]=false"));
                    gridView.ActiveFilter.Add(columnRemovedSupplierProduct, new ColumnFilterInfo("[IsRemovedSupplierProduct]=false"));
                    gridView.ActiveFilter.Add(columnRemovedInternalProduct, new ColumnFilterInfo("[IsRemovedInternalProduct]=false"));
                }
            }
            finally
            {
                gridView.ActiveFilter.EndUpdate();
            }
        }

        /// <summary>
        /// Acts on the focused row only, not the whole selection, and passes the date part of the
        /// chosen date.
        /// </summary>
        private void OpenPriceList()
        {
            var row = gridView.GetFocusedRow<SuppliersPriceListReportRecord>();
            if (row != null)
            {
                UserCommonInstance.Instance.OpenSupplierPriceList(row.Supplier, dateEditDate.DateTime.Date, this);
            }
        }

        private void barButtonItemDeleteSupplierProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedRecords = gridView.GetSelectedRecords<SuppliersPriceListReportRecord>().ToList();
            DeleteOrRestoreSupplierProducts(selectedRecords, true);
        }

        private void barButtonItemUnDeleteSupplierProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedRecords = gridView.GetSelectedRecords<SuppliersPriceListReportRecord>().ToList();
            DeleteOrRestoreSupplierProducts(selectedRecords, false);
        }

        private void barButtonItemDeleteFromPriceList_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteOrRestoreFromPrice(true);
        }

        private void barButtonItemUnDeleteFromPriceList_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteOrRestoreFromPrice(false);
        }

        private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Shows the menu only over a data row; right-clicks on headers or empty space show
            // nothing.
            if(gridView.IsValidDataRow(e.HitInfo.RowHandle))
            {
                popupMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void dateEditDate_EditValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void simpleButtonRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Enabled states are recomputed each time the menu opens. For example, a selection with
        /// one removed and one present item enables both delete from price and restore to price,
        /// provided the user may change price lists.
        /// </summary>
        private void popupMenu_Popup(object sender, EventArgs e)
        {
            var selectedRecords = gridView.GetSelectedRecords<SuppliersPriceListReportRecord>().ToList();
            var permission = CanChangePriceLists();
            barButtonItemDeleteSupplierProduct.Enabled = selectedRecords.Any(record => record.SupplierProduct.IsOuter && !record.IsRemovedSupplierProduct)
                && permission;
            barButtonItemDeleteFromPriceList.Enabled = selectedRecords.Any(record => !record.IsRemovedFromPrice)
                && permission;
            barButtonItemUnDeleteSupplierProduct.Enabled = selectedRecords.Any(record => record.SupplierProduct.IsOuter && record.IsRemovedSupplierProduct)
                && permission;
            barButtonItemUnDeleteFromPriceList.Enabled = selectedRecords.Any(record =>  record.IsRemovedFromPrice)
                && permission;
        }

        private void barCheckItemShowDeleted_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            SetGridFilter();
        }

        private void dropDownButtonActions_Click(object sender, EventArgs e)
        {
            dropDownButtonActions.ShowDropDown();
        }

        private void barButtonItemOpenPricelist_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenPriceList();
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
            BandedGridHitInfo info = gridView.CalcHitInfo(pt);
            // Ignores double-clicks on headers and other non-row areas.
            if (info.InRow || info.InRowCell)
            {
                OpenPriceList();
            }
        }

        /// <summary>
        /// Switches the three flag columns to their text fields so the export shows text instead of
        /// booleans. The BeginUpdate here stays open until AfterExport calls EndUpdate, so the two
        /// handlers must run as a pair.
        /// </summary>
        private void excelExportControl_BeforeExport()
        {
            gridControl.BeginUpdate();
            columnRemovedSupplierProduct.FieldName = "IsRemovedSupplierProductText";
            columnRemovedFromPrice.FieldName = "IsRemovedFromPriceText";
            columnRemovedInternalProduct.FieldName = "IsRemovedInternalProductText";
        }

        private void excelExportControl_AfterExport()
        {
            // Restores the boolean field names that the filter strings built in SetGridFilter
            // refer to.
            columnRemovedSupplierProduct.FieldName = "IsRemovedSupplierProduct";
            columnRemovedFromPrice.FieldName = "IsRemovedFromPrice";
            columnRemovedInternalProduct.FieldName = "IsRemovedInternalProduct";
            gridControl.EndUpdate();
        }

        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var record = gridView.GetRow<SuppliersPriceListReportRecord>(e.RowHandle);
            if (IsStrikeOutCellValue(e.Column, record))
            {
                // The cached font comes from the first struck-out cell's appearance, so later
                // cells get that font even if their own font differs.
                e.Appearance.Font = strikeoutFont ?? (strikeoutFont = new Font(e.Appearance.Font, FontStyle.Strikeout));
                e.Appearance.ForeColor = Color.Gray;
            }
        }
    }
}
