// Стенд сервера бэк-офиса: технологические карты.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.ServerStub
{
  public class ProductsAssemblyInfoServiceStub : IProductsAssemblyInfoService
  {
    private readonly ServerData data;

    public ProductsAssemblyInfoServiceStub(ServerData data)
    {
      this.data = data;
    }

    /// <summary>Выход по последней начавшейся к дате и не закончившейся технологической карте каждого блюда.</summary>
    public IServiceMethodCall<Dictionary<Product, decimal>> GetProductOutcomes(DateTime date)
    {
      return new ServerCall<Dictionary<Product, decimal>>(() => data.All<AssemblyChart>()
        .Where(chart => !chart.Deleted && chart.DateFrom <= date && (chart.DateTo == null || date < chart.DateTo))
        .GroupBy(chart => chart.Product.Id)
        .ToDictionary(group => (EntityManager.INSTANCE.GetEntity(group.Key) as Product) ?? group.First().Product,
                      group => group.OrderByDescending(chart => chart.DateFrom).First().Outcome));
    }
  }
}
