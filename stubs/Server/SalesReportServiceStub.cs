// Стенд сервера бэк-офиса: отчет о продажах, рассчитанный из строк проведенных документов продаж.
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
  }
}
