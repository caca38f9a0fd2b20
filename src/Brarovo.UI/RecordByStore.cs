/*
 * Holds a fixed snapshot of one product's count and cost norm in a single store, computed once in
 * the constructor, for grid rows and reports. The negative-remains interface methods wrap that one
 * store in one-element collections. Min and Max ask the product for its per-store limits on each
 * read.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Brarovo.Data;
using NegativeRemainsMenuBuilder = Brarovo.UI.Common.Controls.NegativeRemainsMenuBuilder;
using Store = Brarovo.Data.Store;

namespace Brarovo.UI
{
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  public class RecordByStore : NegativeRemainsMenuBuilder.INegativeStoreRecordWithCost
  {
    private readonly string num;
    private readonly decimal count;
    private readonly decimal costNorm;
    private readonly decimal costNormPerUnit;
    private readonly Store store;
    private readonly Product product;
    private readonly Product exProduct;
    private readonly MeasureUnit countM;
    private readonly string sumText;

    public RecordByStore(Store store, Product product, decimal count, decimal costNorm)
    {
      this.store = store;
      this.product = product;
      exProduct = product;
      num = product.Num;
      this.count = count;
      countM = product.MainUnit;
      // Built from the product's text form, a space, then its number. The text is fixed at
      // construction.
      sumText = Product + " " + Num;
      this.costNorm = costNorm;
      // Per-unit cost stays zero when count is zero, which avoids dividing by zero. Example: a
      // cost norm of 150 over a count of 3 gives 50.
      if (count != decimal.Zero)
      {
        costNormPerUnit = costNorm / count;
      }
    }

    #region Can't delete. The report uses them
    public string SumText
    {
      get { return sumText; }
    }

    public string Group
    {
        get { return product.GetGroupNameByLevel(0); }
    }

    public string SecondLevelGroup
    {
        get { return product.GetGroupNameByLevel(1); }
    }

    public string ThirdLevelGroup
    {
        get { return product.GetGroupNameByLevel(2); }
    }

    public MeasureUnit CountM
    {
      get { return countM; }
    }

    public ProductCategory Category
    {
      get { return product.Category; }
    }

    public string Num
    {
      get { return num; }
    }

    #endregion

    public Store Store
    {
      get { return store; }
    }

    public Product Product
    {
      get { return product; }
    }

    public decimal Count
    {
      get { return count; }
    }

    /// <summary>
    /// Always the same product as Product, since both are set from the same argument.
    /// </summary>
    public Product ExProduct
    {
      get { return exProduct; }
    }

    public decimal CostNorm
    {
      get { return costNorm; }
    }

    public decimal CostNormPerUnit
    {
      get { return costNormPerUnit; }
    }

    public decimal? Min
    {
      get { return product.MinimumValueForStore(store); }
    }

    public decimal? Max
    {
      get { return product.MaximumValueForStore(store); }
    }

    public Brarovo.Data.AccountingCategory AccountingCategory
    {
      get { return product.AccountingCategory; }
    }

      public Product GetProduct()
      {
          return Product;
      }

      public List<Store> GetStores()
      {
          // Builds a new one-element list on each call, so callers may change it without affecting
          // the record.
          return new List<Store> {Store};
      }

      public Dictionary<Store, decimal> GetAmountsByStores()
      {
          var result = new Dictionary<Store, decimal>();
          result[Store] = Count;
          return result;
      }

      /// <summary>
      /// Reports the total cost norm for the store, not the per-unit value.
      /// </summary>
      public Dictionary<Store, decimal> GetCostsByStores()
      {
          var result = new Dictionary<Store, decimal>();
          result[Store] = CostNorm;
          return result;
      }
  }
}
