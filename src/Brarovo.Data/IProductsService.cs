using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Операции сервера с номенклатурой.</summary>
  public interface IProductsService
  {
    /// <summary>Количество остатка каждого продукта на каждом складе, срок годности которого истек к дате date.</summary>
    IServiceMethodCall<Dictionary<StoreProductPair, decimal>> GetExpiredProducts(DateTime date, HashSet<Store> stores, HashSet<Product> products);
  }
}
