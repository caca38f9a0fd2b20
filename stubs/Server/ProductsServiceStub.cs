// Стенд сервера бэк-офиса: удаление и восстановление продуктов и групп номенклатуры.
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
  }
}
