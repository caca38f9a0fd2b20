/*
 * Keeps one product's remains across every store in a shared, static store list, and exposes them
 * per store through a pluggable filter for grid and report binding. UpdateStores must fill
 * ListOfStores before records are built or refreshed, because UpdateCount only copies counts for
 * stores in that list. FilteredCountForStore is the common read path. Sum adds it up over the
 * visible store columns of the static Columns, and HasCountForStore applies the same test as a
 * yes/no answer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using Brarovo.Data;
using NegativeRemainsMenuBuilder = Brarovo.UI.Common.Controls.NegativeRemainsMenuBuilder;

namespace Brarovo.UI
{
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  public class RecordByProduct: NegativeRemainsMenuBuilder.INegativeStoreRecord
  {
    /// <summary>
    /// Shared by every record. GetStores hands out this same instance, so a caller that changes it
    /// changes the store set for all records.
    /// </summary>
    public static readonly List<Store> ListOfStores = new List<Store>();
    /// <summary>
    /// Must be assigned before Sum is read, since Sum dereferences it directly and takes each
    /// column's store from its Tag.
    /// </summary>
    public static GridColumnCollection Columns;

    private readonly Func<StoreProductPair, decimal, bool> filterCriteria;

    private readonly Dictionary<Store, decimal?> countsByStores = new Dictionary<Store, decimal?>();

    private readonly Brarovo.Data.Product _product;

    public RecordByProduct(
      Brarovo.Data.Product product, Dictionary<Store, decimal> countsByStores, Func<StoreProductPair, decimal, bool> filterCriteria)
    {
        _product = product;
        // A null filter becomes one that accepts every pair, so later reads never need a null
        // check on it.
        this.filterCriteria = filterCriteria ?? ((pair, count) => true);
        UpdateCount(countsByStores);
    }

#region Can't delete. The report uses them

    public Brarovo.Data.Product Name
    {
      get { return _product; }
    }

    public string Num
    {
      get { return _product.Num; }
    }

    public string Group
    {
        get { return _product.GetGroupNameByLevel(0); }
    }

    public string SecondLevelGroup
    {
        get { return _product.GetGroupNameByLevel(1); }
    }

    public string ThirdLevelGroup
    {
        get { return _product.GetGroupNameByLevel(2); }
    }

    public Brarovo.Data.ProductCategory Category
    {
      get { return _product.Category; }
    }

    public string SumText
    {
      get { return _product.Name + Num; }
    }

    public decimal Sum
    {
      get
      {
        // Example: visible columns for stores A and B hold counts 5 and 3, and the filter rejects
        // B, giving 5 + 0 = 5. A store with no entry yields null, which counts as 0.
        return Columns
          .Where(column => column.Visible && column.Tag is Store)
          .Select(column => column.Tag as Store)
          .Sum(store => FilteredCountForStore(store).GetValueOrDefault());
      }
    }

    public MeasureUnit MesureUnit
    {
      get { return _product.MainUnit; }
    }

    #endregion

    public Brarovo.Data.Product Product
    {
      get { return _product; }
    }

    public Brarovo.Data.AccountingCategory AccountingCategory
    {
      get { return _product.AccountingCategory; }
    }

    public static void UpdateStores()
    {
      ListOfStores.Clear();
      // Deleted stores are dropped. Ordering uses each store's text form, so the column order
      // follows the stores' displayed names.
      ListOfStores.AddRange(StoreHelper.GetOwnedStores().Where(s => !s.Deleted));
      ListOfStores.Sort((st1, st2) => st1.ToString().CompareTo(st2.ToString()));
    }

    public void UpdateRecordByStores()
    {
      // Every store in the current list gets zero, so this resets the record's counts rather than
      // loading real remains.
      var countInStore = ListOfStores.ToDictionary(store => store, store => decimal.Zero);
      UpdateCount(countInStore);
    }

    public bool HasCountForStore(Store store)
    {
      decimal? val;
      // True only when the store has a stored count and the filter accepts it. A rejected count
      // reads as false here but as zero in FilteredCountForStore.
      return countsByStores.TryGetValue(store, out val)
        && val != null
        && filterCriteria(new StoreProductPair(store, _product), val.Value);
    }

    public decimal? FilteredCountForStore(Store store)
    {
      decimal? val;
      if (!countsByStores.TryGetValue(store, out val) || val == null)
      {
        return null;
      }
      // A rejected count becomes zero, not null, so a filtered-out store still shows a value and
      // adds nothing to Sum.
      return filterCriteria(new StoreProductPair(store, _product), val.Value)
        ? val
        : decimal.Zero;
    }

    /// <summary>
    /// заполняет countsByStores из countInStore
    /// </summary>
    private void UpdateCount(IDictionary<Store, decimal> countInStore)
    {
      countsByStores.Clear();
      // Only stores in the shared list are kept. Input entries for other stores are ignored, and
      // null entries in the list are skipped.
      foreach (var store in ListOfStores.Where(t => t != null))
      {
        if (countInStore.ContainsKey(store))
        {
          countsByStores[store] = countInStore[store];
        }
          // для магазинов, для которых расчета остатков не было, ставится ноль
        else if (!countsByStores.ContainsKey(store))
        {
          countsByStores[store] = decimal.Zero;
        }
      }
    }

      public Brarovo.Data.Product GetProduct()
      {
          return Product;
      }

      public List<Store> GetStores()
      {
          return ListOfStores;
      }

      public Dictionary<Store, decimal> GetAmountsByStores()
      {
          // Returns the raw, unfiltered counts as a fresh dictionary, dropping entries that have
          // no value.
          return countsByStores.Where(pair => pair.Value != null).ToDictionary(pair => pair.Key,
              pair => (decimal) pair.Value);
      }
  }
}
