// Стенд сервера бэк-офиса: отчеты о продажах, рассчитанные из строк проведенных документов продаж.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.ServerStub
{
  public class SalesReportServiceStub : ISalesReportService
  {
    private static readonly DocumentType[] SalesTypes = { DocumentType.SALES_DOCUMENT, DocumentType.OUTGOING_INVOICE, DocumentType.OUTGOING_SERVICE };

    private readonly ServerData data;

    public SalesReportServiceStub(ServerData data)
    {
      this.data = data;
    }

    /// <summary>Продажи за дни с dateFrom по dateTo включительно.</summary>
    public IServiceMethodCall<List<DishSale>> GetPeriodSalesByDepartments(DateTime dateFrom, DateTime dateTo, List<DepartmentEntity> departments,
      List<Store> stores, List<DocumentType> documentTypes, bool includeModifiers, bool perDay)
    {
      return new ServerCall<List<DishSale>>(() => Sales(
        document => document.DateIncoming >= dateFrom.Date && document.DateIncoming < dateTo.Date.AddDays(1),
        departments, stores, documentTypes, includeModifiers, perDay));
    }

    /// <summary>Продажи кассовых смен sessionIds (акты реализации, созданные при закрытии смен).</summary>
    public IServiceMethodCall<List<DishSale>> GetSalesBySessionIdsByDepartments(List<Guid> sessionIds, List<DepartmentEntity> departments,
      List<Store> stores, List<DocumentType> documentTypes)
    {
      return new ServerCall<List<DishSale>>(() => Sales(
        document => document is SalesDocument && ((SalesDocument)document).Session != null
                    && sessionIds.Contains(((SalesDocument)document).Session.Id.GetValueOrDefault()),
        departments, stores, documentTypes, true, false));
    }

    /// <summary>
    /// Строки проведенных продаж (акты реализации, расходные накладные, акты оказания услуг) с отбором по складам,
    /// подразделениям и типам, сложенные по товару (и дню при perDay): количество, сумма со скидкой, скидка, НДС,
    /// себестоимость списания по журналу склада. Тип INCOMING_INVOICE в отборе означает продажи фронта:
    /// акты реализации, созданные при закрытии кассовых смен; SALES_DOCUMENT - акты, введенные вручную.
    /// </summary>
    private List<DishSale> Sales(Func<AbstractDocument, bool> filter, List<DepartmentEntity> departments, List<Store> stores,
      List<DocumentType> documentTypes, bool includeModifiers, bool perDay)
    {
      var documents = data.ProcessedDocuments.ToList();
      var costs = new Dictionary<DocumentItem, decimal>();
      foreach (var movement in new StoreLedger(documents).Movements.Where(m => m.Item != null))
      {
        costs[movement.Item] = -movement.Sum;
      }
      var items = from document in documents
                  where SalesTypes.Contains(document.DocumentType) && filter(document)
                        && documentTypes.Contains(SalesType(document)) && stores.Contains(document.Store)
                        && (departments == null || departments.Contains(Department(document)))
                  from item in document.Items
                  where includeModifiers || !item.Modifier
                  select new { Date = perDay ? document.DateIncoming.Date : (DateTime?)null, Item = item };
      return items.GroupBy(row => Tuple.Create(row.Item.Product.Id, row.Date))
                  .Select(group => new DishSale
                  {
                    Product = (EntityManager.INSTANCE.GetEntity(group.Key.Item1) as Product) ?? group.First().Item.Product,
                    Date = group.Key.Item2,
                    Amount = group.Sum(row => row.Item.Amount),
                    Sum = group.Sum(row => row.Item.Sum),
                    DiscountSum = group.Sum(row => row.Item.DiscountSum),
                    VatSum = group.Sum(row => Math.Round(row.Item.Sum * row.Item.NdsPercent / (100 + row.Item.NdsPercent), 2)),
                    VatPercent = group.Max(row => row.Item.NdsPercent),
                    Cost = group.Sum(row => costs.ContainsKey(row.Item) ? costs[row.Item] : 0)
                  })
                  .OrderBy(sale => sale.Product.NameLocal).ThenBy(sale => sale.Date)
                  .ToList();
    }

    private static DocumentType SalesType(AbstractDocument document)
    {
      var sales = document as SalesDocument;
      return sales != null && sales.Session != null ? DocumentType.INCOMING_INVOICE : document.DocumentType;
    }

    internal static DepartmentEntity Department(AbstractDocument document)
    {
      var sales = document as SalesDocument;
      return sales != null && sales.Department != null ? sales.Department : document.Store.DepartmentEntity;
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
      // Продажа без официанта - под пустым именем: null означает "за период ничего не продано"
      return sale.Waiter == null ? string.Empty : sale.Waiter.Name;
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
