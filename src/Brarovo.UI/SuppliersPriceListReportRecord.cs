/*
 * Holds one row of the supplier price-list report: a price list paired with one of its items. The
 * properties read the item, its internal and supplier products and the list's supplier on each
 * access. Product codes fall back to an empty string when a product is absent. Each removal flag
 * also has a localized Yes/No text form. IsRemovedFromPrice is the only property that writes back.
 */
using System;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
  internal class SuppliersPriceListReportRecord
  {
    private readonly SupplierPriceList priceList;
    private readonly SupplierPriceListItem priceItem;

    public SuppliersPriceListReportRecord(SupplierPriceList priceList, SupplierPriceListItem priceItem)
    {
      this.priceList = priceList;
      this.priceItem = priceItem;
    }

    public Product InternalProduct => priceItem.NativeProduct;
    public string InternalProductCode => InternalProduct?.Num ?? string.Empty;
    public Product SupplierProduct => priceItem.SupplierProduct;
    public string SupplierProductCode => SupplierProduct?.Num ?? string.Empty;
    public ProductType SupplierProductType => SupplierProduct?.Type;
    public User Supplier => priceList.Supplier;
    /// <summary>
    /// The container is found on the internal product by the item's container id.
    /// </summary>
    public Container Container => InternalProduct.GetContainerById(priceItem.ContainerId);
    public decimal Cost => priceItem.CostPrice;
    public SupplierPriceList PriceList => priceList;
    public bool IsRemovedSupplierProduct => priceItem != null && priceItem.SupplierProduct.Deleted;
    public string IsRemovedSupplierProductText => IsRemovedSupplierProduct ? Resources.Yes : Resources.No;

    /// <summary>
    /// Setting this changes the deleted flag on the price item itself, so every holder of that item
    /// sees the change.
    /// </summary>
    public bool IsRemovedFromPrice
    {
      get => priceItem.Deleted;
      set => priceItem.Deleted = value;
    }

    public string IsRemovedFromPriceText => IsRemovedFromPrice ? Resources.Yes : Resources.No;
    public bool IsRemovedInternalProduct => priceItem != null && priceItem.NativeProduct.Deleted;
    public string IsRemovedInternalProductText => IsRemovedInternalProduct ? Resources.Yes : Resources.No;
  }
}
