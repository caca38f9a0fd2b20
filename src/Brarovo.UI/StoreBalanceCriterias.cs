/*
 * Defines the filters for store balance lists, each deciding whether a store-product pair with a
 * given count is shown. Most of them test only the pair's product and count and keep no state. The
 * expiry filter instead holds data fetched from a service for one date, so callers ask
 * NeedsUpdateOnDate and then call UpdateData before filtering. ToString returns Name, so a filter
 * shows as its name wherever it is turned into text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
  internal abstract class AbstractStoreBalanceCriteria : IStoreBalanceCriteria
  {
    public abstract String Name { get; }

    public abstract bool IsMatchFilter(StoreProductPair pair, decimal pairCount);

    /// <summary>
    /// Stateless filters never need refreshing, so by default this returns false and UpdateData
    /// does nothing.
    /// </summary>
    public virtual bool NeedsUpdateOnDate(DateTime date)
    {
      return false;
    }

    public virtual void UpdateData(DateTime dateTime)
    { }

    public override String ToString()
    {
      return Name;
    }
  }

  [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
  internal class NonDeletedProductsCriteria : AbstractStoreBalanceCriteria
  {
    public override String Name
    {
      get { return Resources.NonDeletedProductsCriteria; }
    }

    public override bool IsMatchFilter(StoreProductPair pair, decimal pairCount)
    {
      // A null pair passes, as in the other product-based filters, so nothing is hidden for lack
      // of a pair.
      if (pair == null)
      {
        return true;
      }

      return !pair.Product.Deleted;
    }
  }

  [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
  internal class DeletedProductsCriteria : AbstractStoreBalanceCriteria
  {
    public override String Name
    {
      get { return Resources.DeletedProductsCriteria; }
    }

    public override bool IsMatchFilter(StoreProductPair pair, decimal pairCount)
    {
      if (pair == null)
      {
        return true;
      }
      return pair.Product.Deleted;
    }
  }

  [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
  internal class ExpiredProductsCriteria : AbstractStoreBalanceCriteria
  {

    private readonly IDictionary<StoreProductPair, decimal> expiredInfos = new Dictionary<StoreProductPair, decimal>();
    private DateTime? expiredInfosDate;
    private readonly IEnumerable<Store>  stores;

    public ExpiredProductsCriteria(IEnumerable<Store>  stores) 
    {
      this.stores = stores;
    }

    public override String Name
    {
      get { return Resources.ExpiryProductsCriteriaExpiryProducts; }
    }

    public override bool IsMatchFilter(StoreProductPair pair, decimal pairCount)
    {
      decimal remains;
      // Ignores pairCount. A pair matches only when the fetched data lists a positive expired
      // remain for it, so nothing matches before the first successful UpdateData.
      return expiredInfos.TryGetValue(pair, out remains) && remains > decimal.Zero;
    }

    public override bool NeedsUpdateOnDate(DateTime date)
    {
      // The stored date has no time part, so only a value at midnight of the last loaded day
      // counts as current.
      return expiredInfosDate != date;
    }

    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    public override void UpdateData(DateTime dateTime)
    {
      // Asks for expired products on the given day, across all non-deleted products and the stores
      // passed at construction.
      var products = new HashSet<Product>(EntityManager.INSTANCE.GetAllNotDeleted<Product>());

      var serviceMethodCall = ServiceClientFactory.ProductsService.GetExpiredProducts(dateTime, new HashSet<Store>(stores), products);
      var asyncCallHelper = new UI.Common.AsyncCallHelper<Dictionary<StoreProductPair, decimal>>();
      // On a failed call the previous data and date are kept, so NeedsUpdateOnDate still returns
      // true for a different date.
      if (asyncCallHelper.Call(serviceMethodCall))
      {
        expiredInfos.Set(asyncCallHelper.Value);
        expiredInfosDate = dateTime.Date;
      }
    }
  }

  [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
  internal class GreaterThanMaximumCriteria : AbstractStoreBalanceCriteria
  {
    public override String Name
    {
      get { return Resources.GreateThanMaximumCriteriaGreateThanMaximum; }
    }

    public override bool IsMatchFilter(StoreProductPair pair, decimal pairCount)
    {
      if (pair == null)
      {
        return true;
      }

      var maximum = pair.Product.MaximumValueForStore(pair.Store);
      // A product with no maximum never matches. Example: with a maximum of 10, a count of 12
      // matches but 10 does not, because the test is strict.
      return maximum.HasValue && pairCount > maximum.Value;
    }
  }

  [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
  internal class LessThanMinimalCriteria : AbstractStoreBalanceCriteria
  {
    public override String Name
    {
      get { return Resources.LessThanMinimalCriteriaLessThanMinimal; }
    }

    public override bool IsMatchFilter(StoreProductPair pair, decimal pairCount)
    {
      if (pair == null)
      {
        return true;
      }

      var minimum = pair.Product.MinimumValueForStore(pair.Store);
      // Mirrors the maximum test. With a minimum of 5, a count of 4 matches and 5 does not, and a
      // product with no minimum never matches.
      return minimum.HasValue && pairCount < minimum.Value;
    }
  }

  internal class StoreBalanceEmptyCriteria : AbstractStoreBalanceCriteria
  {
    private readonly String name;

    public StoreBalanceEmptyCriteria(String name)
    {
      this.name = name;
    }
    
    public override String Name
    {
      get { return name; }
    }

    /// <summary>
    /// Accepts every pair, so choosing this filter hides nothing. Only its display name, supplied
    /// by the caller, sets it apart.
    /// </summary>
    public override bool IsMatchFilter(StoreProductPair pair, decimal pairCount)
    {
      return true;
    }
  }
}
