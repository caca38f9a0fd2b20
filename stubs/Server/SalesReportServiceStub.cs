// Стенд сервера бэк-офиса: отчеты о продажах, рассчитанные из проведенных актов реализации.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.ServerStub
{
  public class SalesReportServiceStub : ISalesReportService
  {
    private readonly ServerData data;

    public SalesReportServiceStub(ServerData data)
    {
      this.data = data;
    }

    /// <summary>
    /// Каждый элемент номенклатуры собственных типов (ProductType.VALUES_NATIV) в каждом подразделении против
    /// каждого официанта, продававшего в этих подразделениях за период (с датой "по" включительно), с проданным
    /// им количеством (0 - не продавал). Если за период никто ничего не продал, официант не указан.
    /// </summary>
    public IServiceMethodCall<List<NotSoldItemRecord>> GetNotSoldItemsByPeriod(List<DepartmentEntity> departments, DateTime from, DateTime to)
    {
      return new ServerCall<List<NotSoldItemRecord>>(() =>
      {
        var shownDepartments = departments == null
                                 ? data.All<DepartmentEntity>().Where(department => !department.Deleted).ToList()
                                 : departments.Select(department => (DepartmentEntity)data.GetEntity(department.Id)).ToList();
        var sales = data.ProcessedDocuments.OfType<SalesDocument>()
                        .Where(sale => sale.DateIncoming.Date >= from.Date && sale.DateIncoming.Date <= to.Date
                                       && sale.Store != null && shownDepartments.Contains(sale.Store.DepartmentEntity))
                        .ToList();
        var sold = new Dictionary<string, decimal>();
        foreach (var sale in sales)
        {
          foreach (var item in sale.Items.Where(item => item.Product != null))
          {
            var key = SoldKey(sale.Store.DepartmentEntity, item.Product, WaiterName(sale));
            decimal amount;
            sold.TryGetValue(key, out amount);
            sold[key] = amount + item.Amount;
          }
        }
        var waiters = sales.Select(WaiterName).Distinct().OrderBy(name => name).ToList();
        if (waiters.Count == 0)
        {
          waiters.Add(null);
        }
        var products = data.All<Product>().Where(product => !product.Deleted && ProductType.VALUES_NATIV.Contains(product.Type)).ToList();
        var records = new List<NotSoldItemRecord>();
        foreach (var department in shownDepartments)
        {
          foreach (var product in products)
          {
            foreach (var waiter in waiters)
            {
              decimal amount;
              sold.TryGetValue(SoldKey(department, product, waiter), out amount);
              records.Add(new NotSoldItemRecord
              {
                Item = product.NameLocal,
                Hierarchy = Hierarchy(product.Parent),
                Category = product.Category == null ? null : NotSoldItemRecord.GetPropertyCollectionName(product.Category.NameLocal, product.Category.Id),
                Group = product.Parent == null ? null : NotSoldItemRecord.GetPropertyCollectionName(product.Parent.NameLocal, product.Parent.Id),
                Amount = amount,
                Waiter = waiter,
                Department = NotSoldItemRecord.GetPropertyCollectionName(department.NameLocal, department.Id),
                Type = NotSoldItemRecord.GetPropertyCollectionName(product.Type, product.Type.Code)
              });
            }
          }
        }
        return records;
      });
    }

    private static string WaiterName(SalesDocument sale)
    {
      return sale.Waiter == null ? null : sale.Waiter.Name;
    }

    private static string SoldKey(DepartmentEntity department, Product product, string waiter)
    {
      return department.Id + "/" + product.Id + "/" + waiter;
    }

    /// <summary>Путь групп от корня: "Кухня / Горячее".</summary>
    private static string Hierarchy(ProductGroup group)
    {
      var names = new List<string>();
      for (; group != null; group = group.Parent)
      {
        names.Insert(0, group.NameLocal);
      }
      return names.Count == 0 ? null : string.Join(" / ", names);
    }
  }
}
