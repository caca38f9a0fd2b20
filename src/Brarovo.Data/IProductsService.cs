using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Операции сервера с номенклатурой.</summary>
  public interface IProductsService
  {
    /// <summary>Помечает продукты и группы удаленными.</summary>
    IServiceMethodCall<object> DeleteProductsAndGroups(List<Product> products, List<ProductGroup> groups);

    /// <summary>Снимает с продуктов и групп пометку удаления.</summary>
    /// <param name="overrideNumbers">Заменять артикулы, совпавшие с артикулами действующих продуктов</param>
    IServiceMethodCall<object> UndeleteProductsAndGroups(List<Product> products, List<ProductGroup> groups, bool overrideNumbers);
    /// <summary>Количество остатка каждого продукта на каждом складе, срок годности которого истек к дате date.</summary>
    IServiceMethodCall<Dictionary<StoreProductPair, decimal>> GetExpiredProducts(DateTime date, HashSet<Store> stores, HashSet<Product> products);
  }
}
