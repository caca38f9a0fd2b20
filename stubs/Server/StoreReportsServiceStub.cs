// Стенд сервера бэк-офиса: настраиваемые складские отчеты (их настройки и расчет по движениям товаров).
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Common.Models;

namespace Brarovo.ServerStub
{
  public class StoreReportsServiceStub : IStoreReportsService
  {
    private readonly ServerData data;

    public StoreReportsServiceStub(ServerData data)
    {
      this.data = data;
    }

    /// <summary>Вставляет или заменяет настройки по Id, отмечая время и автора изменения.</summary>
    public IServiceMethodCall<object> AddCustomSummaryReportSettings(ByValue<StoreSummaryReportSettings> settings)
    {
      return new ServerCall<object>(() =>
      {
        var user = CheckPermission();
        var report = settings.Value;
        var name = report.NameLocal.Trim();
        if (name.Length == 0)
        {
          throw new InvalidOperationException("Имя отчета не может быть пустым.");
        }
        if (!report.Deleted && data.All<StoreSummaryReportSettings>().Any(other => other.Id != report.Id && !other.Deleted && other.NameLocal.Trim() == name))
        {
          throw new InvalidOperationException("Отчет с таким именем уже существует.");
        }
        report.Modified = DateTime.Now;
        report.LastUpdateUser = user;
        data.Save(report);
        return null;
      });
    }

    /// <summary>Помечает настройки удаленными.</summary>
    public IServiceMethodCall<object> RemoveCustomReportSettings(StoreSummaryReportSettings settings)
    {
      return new ServerCall<object>(() =>
      {
        var user = CheckPermission();
        var stored = (StoreSummaryReportSettings)data.GetEntity(settings.Id);
        stored.Deleted = true;
        stored.Modified = DateTime.Now;
        stored.LastUpdateUser = user;
        data.Publish(stored, EntityEventType.UPDATE);
        return null;
      });
    }

    /// <summary>
    /// Движения товаров по складам с dateFrom по день dateTo включительно, прошедшие фильтр, сгруппированные по выбранным
    /// детализациям (дата - по группировке дат); количества и суммы в группе складываются.
    /// </summary>
    public IServiceMethodCall<StoreOperationsReport> GetCustomStoreOperationsReport(DateTime dateFrom, DateTime dateTo,
      StoreOperationsReportFilter filter, StoreOperationsReportGrouping grouping)
    {
      return new ServerCall<StoreOperationsReport>(() =>
      {
        var report = new StoreOperationsReport();
        var dimensions = grouping.Detalizations;
        var groups = new Dictionary<string, StoreOperationsReportItem>();
        var to = dateTo.Date.AddDays(1);
        var counted = new HashSet<Tuple<string, DocumentItem>>();
        foreach (var dish in new StoreLedger(data.ProcessedDocuments).Movements.SelectMany(Dishes))
        {
          var movement = dish.Item1;
          var dishProduct = dish.Item2 == null ? null : dish.Item2.Product;
          var document = movement.Document;
          var type = TransactionType.ForDocument(document.DocumentType);
          var account = document is InternalTransfer ? (Account)((InternalTransfer)document).StoreTo : null;
          if (document.DateIncoming < dateFrom || document.DateIncoming >= to
              || !Passes(filter.PrimaryStores, movement.Store) || !Passes(filter.SecondaryAccounts, account)
              || !Passes(filter.Counteragents, document.Counteragent) || !Passes(filter.TransactionTypes, type)
              || !Passes(filter.Products, movement.Product) || !Passes(filter.SecondaryProducts, dishProduct)
              || !(filter.DataDirection ?? StoreDataDirection.INOUT).Includes(movement.Amount))
          {
            continue;
          }
          var item = new StoreOperationsReportItem();
          if (dimensions.Contains(StoreOperationsDetalization.OPERATION))
          {
            item.DocumentId = document.Id;
            item.DocumentNum = document.DocumentNumber;
            item.Date = document.DateIncoming;
            item.DocumentType = document.DocumentType;
          }
          if (dimensions.Contains(StoreOperationsDetalization.OPERATION_TYPE))
          {
            item.DocumentType = document.DocumentType;
            item.Type = type;
          }
          if (dimensions.Contains(StoreOperationsDetalization.OPERATIONAL_DATE))
          {
            item.OperationalDate = new DateInfo(grouping.DateDetalization.GetPeriodStart(document.DateIncoming, dateFrom));
          }
          if (dimensions.Contains(StoreOperationsDetalization.STORE)) item.PrimaryStore = movement.Store;
          if (dimensions.Contains(StoreOperationsDetalization.SECONDARY_ACCOUNT)) item.SecondaryAccount = account;
          if (dimensions.Contains(StoreOperationsDetalization.SECONDARY_COUNTERAGENT)) item.SecondaryCounteragent = document.Counteragent;
          if (dimensions.Contains(StoreOperationsDetalization.PRODUCT)) item.Product = movement.Product;
          if (dimensions.Contains(StoreOperationsDetalization.PRODUCT_GROUP)) item.ProductGroup = movement.Product.Parent;
          if (dimensions.Contains(StoreOperationsDetalization.PRODUCT_CATEGORY)) item.ProductCategory = movement.Product.Category;
          if (dimensions.Contains(StoreOperationsDetalization.PRODUCT_NDS_PERCENT)) item.NdsPercent = movement.Item.NdsPercent;
          if (dimensions.Contains(StoreOperationsDetalization.SECONDARY_PRODUCT)) item.SecondaryProduct = dishProduct;
          if (dimensions.Contains(StoreOperationsDetalization.SECONDARY_PRODUCT_GROUP) && dishProduct != null) item.SecondaryProductGroup = dishProduct.Parent;
          if (dimensions.Contains(StoreOperationsDetalization.SECONDARY_PRODUCT_CATEGORY) && dishProduct != null) item.SecondaryProductCategory = dishProduct.Category;
          var key = string.Join("|", new object[]
          {
            item.DocumentId, item.DocumentType, item.Type, item.OperationalDate == null ? null : (object)item.OperationalDate.Date,
            Id(item.PrimaryStore), Id(item.SecondaryAccount), Id(item.SecondaryCounteragent), Id(item.Product), Id(item.ProductGroup), Id(item.ProductCategory),
            item.NdsPercent, Id(item.SecondaryProduct), Id(item.SecondaryProductGroup), Id(item.SecondaryProductCategory)
          });
          StoreOperationsReportItem total;
          if (!groups.TryGetValue(key, out total))
          {
            groups[key] = total = item;
            total.Amount = total.Sum = 0;
            if (dimensions.Contains(StoreOperationsDetalization.PRODUCT_NDS)) total.SumNds = total.SumWithoutNds = 0;
            if (item.SecondaryProduct != null) total.SecondaryAmount = 0;
            report.Items.Add(total);
          }
          var sum = movement.Sum * dish.Item3;
          var nds = Nds(sum, movement.Item.NdsPercent);
          total.Amount += movement.Amount * dish.Item3;
          total.Sum += sum;
          total.SumNds += nds;
          total.SumWithoutNds += sum - nds;
          if (item.SecondaryProduct != null && counted.Add(Tuple.Create(key, dish.Item2)))
          {
            total.SecondaryAmount += dish.Item2.Amount;
          }
        }
        return report;
      });
    }

    /// <summary>
    /// Товарный отчет: движения <see cref="StoreLedger"/> по складам stores (null - все) с корректировками себестоимости.
    /// Строки - движения дней с dateFrom по dateTo документов типов documentTypes (корректировки - если includeCostCorrections),
    /// сложенные по документу, направлению (приход на склад или расход с него) и товару (byProducts); суммы - по себестоимости, без знака.
    /// Стоимость запасов на начало и конец - все движения складов до начала и до конца периода, так что при всех типах документов
    /// и с корректировками начало + приход - расход = конец.
    /// </summary>
    public IServiceMethodCall<StoreOperationsReport> GetStoreOperationsReport(DateTime dateFrom, DateTime dateTo, ICollection<Store> stores,
      ICollection<DocumentType> documentTypes, bool byProducts, bool includeCostCorrections)
    {
      return new ServerCall<StoreOperationsReport>(() =>
      {
        var from = dateFrom.Date;
        var to = dateTo.Date.AddDays(1);
        var storeIds = stores == null ? null : new HashSet<Guid>(stores.Select(store => store.Id));
        var movements = WithCostCorrections(new StoreLedger(data.ProcessedDocuments).Movements)
          .Where(m => (storeIds == null || storeIds.Contains(m.Store.Id)) && (m.Amount != 0 || m.Sum != 0)).ToList();
        var report = new StoreOperationsReport
        {
          StartSum = movements.Where(m => m.Document.DateIncoming < from).Sum(m => m.Sum),
          EndSum = movements.Where(m => m.Document.DateIncoming < to).Sum(m => m.Sum)
        };
        var listed = movements.Where(m => m.Document.DateIncoming >= from && m.Document.DateIncoming < to
                                          && (m.Item == null ? includeCostCorrections : documentTypes.Contains(m.Document.DocumentType)));
        foreach (var group in listed.GroupBy(m => new
                 {
                   Document = m.Item == null ? null : m.Document, Date = m.Document.DateIncoming, Store = m.Store.Id,
                   Incoming = m.Amount > 0 || m.Amount == 0 && m.Sum > 0, Product = byProducts ? m.Product.Id : Guid.Empty
                 }))
        {
          var first = group.First();
          var document = group.Key.Document;
          var sum = Math.Abs(group.Sum(m => m.Sum));
          var transfer = document as InternalTransfer;
          var item = new StoreOperationsReportItem
          {
            Incoming = group.Key.Incoming,
            Date = group.Key.Date,
            Type = document == null ? TransactionType.STORE_COST_CORRECTION : TransactionType.ForDocument(document.DocumentType),
            PrimaryStore = first.Store,
            Stores = group.Select(m => m.Store).Distinct().ToList(),
            Amount = Math.Abs(group.Sum(m => m.Amount)),
            Sum = sum,
            Cost = sum,
            DocumentSum = sum
          };
          if (document != null)
          {
            item.DocumentId = document.Id;
            item.DocumentNum = document.DocumentNumber;
            item.DocumentType = document.DocumentType;
            item.DocumentComment = document.Comment;
            item.IncomingDocumentNumber = document is IncomingInvoice ? ((IncomingInvoice)document).IncomingDocumentNumber : null;
            item.SecondaryAccount = transfer == null ? null : item.Incoming ? transfer.Store : transfer.StoreTo;
            item.SecondaryCounteragent = document.Counteragent;
            item.RevenueAccount = document.RevenueAccount;
            item.ExpenseAccount = document.ExpenseAccount;
            var documentSum = group.Select(m => m.Item).Distinct().Sum(i => i.Sum);
            item.DocumentSum = documentSum != 0 ? documentSum : sum;
          }
          if (byProducts)
          {
            item.Product = first.Product;
            item.NdsPercent = first.Item == null ? 0 : first.Item.NdsPercent;
            item.SumNds = Nds(sum, item.NdsPercent.Value);
            item.SumWithoutNds = sum - item.SumNds;
          }
          report.Items.Add(item);
        }
        report.SumIncome = report.Items.Where(i => i.Incoming).Sum(i => i.Sum);
        report.SumOutcome = report.Items.Where(i => !i.Incoming).Sum(i => i.Sum);
        return report;
      });
    }

    /// <summary>
    /// Движения с корректировками себестоимости: когда количество товара на складе становится нулевым, а стоимость нет,
    /// остаток стоимости списывается движением без строки документа на дату документа, обнулившего количество.
    /// </summary>
    private static IEnumerable<StoreMovement> WithCostCorrections(IEnumerable<StoreMovement> movements)
    {
      var balances = new Dictionary<Tuple<Guid, Guid>, StoreMovement>();
      foreach (var movement in movements)
      {
        yield return movement;
        var key = Tuple.Create(movement.Store.Id, movement.Product.Id);
        StoreMovement balance;
        if (!balances.TryGetValue(key, out balance))
        {
          balances[key] = balance = new StoreMovement();
        }
        balance.Amount += movement.Amount;
        balance.Sum += movement.Sum;
        if (balance.Amount == 0 && balance.Sum != 0)
        {
          yield return new StoreMovement { Document = movement.Document, Store = movement.Store, Product = movement.Product, Sum = -balance.Sum };
          balance.Sum = 0;
        }
      }
    }

    /// <summary>
    /// Движение с блюдом, на которое оно пошло, и долей движения: расход в акте приготовления, переработки или разбора идет
    /// на строки, которые акт приходует, пропорционально их количеству (как <see cref="StoreLedger"/> делит себестоимость);
    /// в акте реализации списывается само проданное блюдо; у прочих движений блюда нет (null).
    /// </summary>
    private static IEnumerable<Tuple<StoreMovement, DocumentItem, decimal>> Dishes(StoreMovement movement)
    {
      var type = movement.Document.DocumentType;
      var made = movement.Amount < 0 && (type.Equals(DocumentType.PRODUCTION_DOCUMENT) || type.Equals(DocumentType.TRANSFORMATION_DOCUMENT)
                                         || type.Equals(DocumentType.DISASSEMBLE_DOCUMENT))
        ? movement.Document.Items.Where(i => i.Amount > 0).ToList()
        : new List<DocumentItem>();
      if (made.Count > 0)
      {
        return made.Select(i => Tuple.Create(movement, i, i.Amount / made.Sum(m => m.Amount)));
      }
      return new[] { Tuple.Create(movement, type.Equals(DocumentType.SALES_DOCUMENT) ? movement.Item : null, 1m) };
    }

    /// <summary>НДС, входящий в сумму с НДС по ставке percent, с округлением до копеек.</summary>
    private static decimal Nds(decimal sum, decimal percent)
    {
      return Math.Round(sum * percent / (100 + percent), 2);
    }

    private static bool Passes<T>(ICollection<T> allowed, T value)
    {
      return allowed.Count == 0 || (value != null && allowed.Contains(value));
    }

    private static Guid? Id(Entity entity)
    {
      return entity == null ? (Guid?)null : entity.Id;
    }

    private static User CheckPermission()
    {
      var user = ServerSession.CurrentSession.GetCurrentUser();
      if (!user.HasPermission(Permission.CAN_EDIT_USER_REPORTS))
      {
        throw new UnauthorizedAccessException("Недостаточно прав: " + Permission.CAN_EDIT_USER_REPORTS);
      }
      return user;
    }

    /// <summary>
    /// Строка на товар (с остатком на начало или конец либо с движением за период) складов stores. Движения берутся из
    /// <see cref="StoreLedger"/> со знаком (приход +, расход -) за дни с dateFrom по dateTo включительно и раскладываются по видам;
    /// перемещение между отобранными складами дает 0. Корректировки себестоимости (как в товарном отчете) входят только в остатки,
    /// а строку товара с корректировкой за период отмечают. Остаток на конец = остаток на начало + сумма видов + корректировки.
    /// НДС движения = сумма × ставка строки / (100 + ставка); суммы - с НДС.
    /// Отбор по контрагентам оставляет товары из их документов и добавляет приход от них и возврат им.
    /// </summary>
    public IServiceMethodCall<StoreTurnoverReport> GetStoreTurnoverReport(DateTime dateFrom, DateTime dateTo, ICollection<Store> stores,
      ICollection<User> counteragents, ProductCategory category, bool showSeparateClientsInformation)
    {
      return new ServerCall<StoreTurnoverReport>(() =>
      {
        var from = dateFrom.Date;
        var to = dateTo.Date.AddDays(1);
        var storeIds = new HashSet<Guid>((stores ?? new Store[0]).Select(store => store.Id));
        var movements = WithCostCorrections(new StoreLedger(data.ProcessedDocuments).Movements)
          .Where(m => storeIds.Contains(m.Store.Id) && m.Document.DateIncoming < to
                      && (category == null || m.Product.Category != null && m.Product.Category.Id == category.Id))
          .ToList();
        var counteragentIds = counteragents == null ? null : new HashSet<Guid>(counteragents.Select(user => user.Id));
        if (counteragentIds != null)
        {
          var supplied = new HashSet<Guid>(data.ProcessedDocuments
            .Where(d => d.DateIncoming < to && d.Counteragent != null && counteragentIds.Contains(d.Counteragent.Id))
            .SelectMany(d => d.Items).Select(item => item.Product.Id));
          movements = movements.Where(m => supplied.Contains(m.Product.Id)).ToList();
        }

        var report = new StoreTurnoverReport
        {
          ReportInterval = new ReportInterval { From = dateFrom, To = dateTo },
          WithCounteragentItem = counteragents != null,
          Counteragents = counteragents
        };
        report.ProductBand = new ReportBand("Товар");
        report.Bands.Add(report.ProductBand);
        var codeColumn = report.AddColumn(report.ProductBand, "code", "Артикул", typeof(string));
        var nameColumn = report.AddColumn(report.ProductBand, "product", "Товар", typeof(string));
        var unitColumn = report.AddColumn(report.ProductBand, "measureUnit", "Ед. изм.", typeof(string));
        report.ProductColumn = report.AddColumn(null, "productEntity", "Товар", typeof(Product));
        report.HasCostCorrectionTransactionColumn = report.AddColumn(null, "hasCostCorrection", "Корректировка себестоимости", typeof(int));

        var kinds = new List<Tuple<StoreTurnoverItem, Func<StoreMovement, bool>>>();
        Func<string, string, bool, Func<StoreMovement, bool>, StoreTurnoverItem> kind = (code, caption, nds, filter) =>
        {
          var band = new ReportBand(caption);
          report.Bands.Add(band);
          var item = new StoreTurnoverItem(
            report.AddColumn(band, code + "_amount", caption + ", Кол-во", typeof(decimal)),
            report.AddColumn(band, code + "_sum", caption + ", Сумма", typeof(decimal), true),
            nds ? report.AddColumn(band, code + "_nds", caption + ", в т.ч. НДС", typeof(decimal), true) : null);
          kinds.Add(Tuple.Create(item, filter));
          return item;
        };
        Func<DocumentType[], Func<StoreMovement, bool>> of = types => m => m.Item != null && m.Document.DateIncoming >= from && types.Contains(m.Document.DocumentType);
        report.StartItem = kind("start", "Остаток на начало", false, m => m.Document.DateIncoming < from);
        report.InvoiceItem = kind("invoice", "Приход", true, of(showSeparateClientsInformation
          ? new[] { DocumentType.INCOMING_INVOICE }
          : new[] { DocumentType.INCOMING_INVOICE, DocumentType.RETURNED_INVOICE }));
        report.SalesItem = kind("sales", "Реализация", true, of(showSeparateClientsInformation
          ? new[] { DocumentType.SALES_DOCUMENT }
          : new[] { DocumentType.SALES_DOCUMENT, DocumentType.OUTGOING_INVOICE, DocumentType.INCOMING_RETURNED_INVOICE }));
        report.TransferItem = kind("transfer", "Перемещение", true, of(showSeparateClientsInformation
          ? new[] { DocumentType.INTERNAL_TRANSFER }
          : new[] { DocumentType.INTERNAL_TRANSFER, DocumentType.PRODUCTION_DOCUMENT, DocumentType.TRANSFORMATION_DOCUMENT, DocumentType.DISASSEMBLE_DOCUMENT }));
        report.WriteoffItem = kind("writeoff", "Списание", true, of(new[] { DocumentType.WRITEOFF_DOCUMENT }));
        var inventory = of(new[] { DocumentType.INCOMING_INVENTORY });
        if (showSeparateClientsInformation)
        {
          report.InventoryItem = kind("inventory", "Инвентаризация", true, inventory);
          report.OutgoingInvoiceItem = kind("outgoingInvoice", "Расходные накладные", true, of(new[] { DocumentType.OUTGOING_INVOICE, DocumentType.INCOMING_RETURNED_INVOICE }));
          report.ProductionItem = kind("production", "Производство", true, of(new[] { DocumentType.PRODUCTION_DOCUMENT }));
          report.TransformationItem = kind("transformation", "Переработка", true, of(new[] { DocumentType.TRANSFORMATION_DOCUMENT }));
          report.ReturnedItem = kind("returned", "Возврат поставщику", true, of(new[] { DocumentType.RETURNED_INVOICE }));
          report.DisassembleItem = kind("disassemble", "Разбор", true, of(new[] { DocumentType.DISASSEMBLE_DOCUMENT }));
        }
        else
        {
          report.InventorySurplusItem = kind("inventorySurplus", "Излишки", true, m => inventory(m) && m.Amount > 0);
          report.InventoryShortageItem = kind("inventoryShortage", "Недостача", true, m => inventory(m) && m.Amount < 0);
        }
        report.EndItem = kind("end", "Остаток на конец", false, m => true);
        if (counteragentIds != null)
        {
          Func<DocumentType, Func<StoreMovement, bool>> withCounteragent = type => m => of(new[] { type })(m)
            && m.Document.Counteragent != null && counteragentIds.Contains(m.Document.Counteragent.Id);
          report.CounteragentInvoiceItem = kind("counteragentInvoice", "Приход от контрагента", true, withCounteragent(DocumentType.INCOMING_INVOICE));
          report.CounteragentReturnItem = kind("counteragentReturn", "Возврат контрагенту", true, withCounteragent(DocumentType.RETURNED_INVOICE));
        }

        foreach (var product in movements.GroupBy(m => m.Product.Id).Select(g => g.First().Product).OrderBy(p => p.NameLocal))
        {
          var productMovements = movements.Where(m => m.Product.Id == product.Id).ToList();
          var values = kinds.Select(k => new
          {
            k.Item1,
            Moves = productMovements.Where(k.Item2).ToList()
          }).ToList();
          if (values.All(v => v.Moves.Sum(m => m.Amount) == 0 && v.Moves.Sum(m => m.Sum) == 0))
          {
            continue;
          }
          var row = report.AddRow();
          report.SetValue(row, codeColumn, product.Num);
          report.SetValue(row, nameColumn, product.NameLocal);
          report.SetValue(row, unitColumn, product.MainUnit == null ? string.Empty : product.MainUnit.NameLocal);
          report.SetValue(row, report.ProductColumn, product);
          report.SetValue(row, report.HasCostCorrectionTransactionColumn, productMovements.Any(m => m.Item == null && m.Document.DateIncoming >= from) ? 1 : 0);
          foreach (var value in values)
          {
            report.SetValue(row, value.Item1.AmountColumn, value.Moves.Sum(m => m.Amount));
            report.SetValue(row, value.Item1.SumColumn, value.Moves.Sum(m => m.Sum));
            if (value.Item1.NdsColumn != null)
            {
              report.SetValue(row, value.Item1.NdsColumn, Math.Round(value.Moves.Sum(m => m.Sum * m.Item.NdsPercent / (100 + m.Item.NdsPercent)), 2));
            }
          }
        }
        return report;
      });
    }
  }
}
