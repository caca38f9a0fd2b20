// Стенд сервера бэк-офиса: расчеты по номенклатуре, удаление и восстановление продуктов и групп.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.ServerStub
{
  public class ProductsServiceStub : IProductsService
  {
    private readonly ServerData data;

    public ProductsServiceStub(ServerData data)
    {
      this.data = data;
    }

    public IServiceMethodCall<object> DeleteProductsAndGroups(List<Product> products, List<ProductGroup> groups)
    {
      return new ServerCall<object>(() => SetDeleted(products.Cast<Entity>().Concat(groups), true));
    }

    /// <summary>Артикулы не проверяются: overrideNumbers стенд не использует.</summary>
    public IServiceMethodCall<object> UndeleteProductsAndGroups(List<Product> products, List<ProductGroup> groups, bool overrideNumbers)
    {
      return new ServerCall<object>(() => SetDeleted(products.Cast<Entity>().Concat(groups), false));
    }

    private object SetDeleted(IEnumerable<Entity> entities, bool deleted)
    {
      foreach (var entity in entities)
      {
        var stored = data.GetEntity(entity.Id);
        if (stored != null && stored.Deleted != deleted)
        {
          stored.Deleted = deleted;
          data.Publish(stored, EntityEventType.UPDATE);
        }
      }
      return null;
    }

    /// <summary>
    /// Остаток на конец дня date, пришедший партиями, срок годности которых (дата прихода + срок годности продукта)
    /// истек к date. Остаток состоит из последних приходов (FIFO); пары без просроченного остатка не возвращаются.
    /// </summary>
    public IServiceMethodCall<Dictionary<StoreProductPair, decimal>> GetExpiredProducts(DateTime date, HashSet<Store> stores, HashSet<Product> products)
    {
      return new ServerCall<Dictionary<StoreProductPair, decimal>>(() =>
      {
        var result = new Dictionary<StoreProductPair, decimal>();
        var movements = data.LedgerUntil(date).Movements
          .Where(m => stores.Contains(m.Store) && products.Contains(m.Product))
          .GroupBy(m => new StoreProductPair(m.Store, m.Product));
        foreach (var group in movements)
        {
          var product = ServerData.ToClientEntity(group.Key.Product);
          if (product.ShelfLifeDays == null)
          {
            continue;
          }
          var remains = group.Sum(m => m.Amount);
          var expired = 0m;
          foreach (var lot in group.Where(m => m.Amount > 0).Reverse())
          {
            if (remains <= 0)
            {
              break;
            }
            var fromLot = Math.Min(remains, lot.Amount);
            remains -= fromLot;
            if (lot.Document.DateIncoming.Date.AddDays(product.ShelfLifeDays.Value) <= date.Date)
            {
              expired += fromLot;
            }
          }
          if (expired > 0)
          {
            result[new StoreProductPair(ServerData.ToClientEntity(group.Key.Store), product)] = expired;
          }
        }
        return result;
      });
    }
  }
}
