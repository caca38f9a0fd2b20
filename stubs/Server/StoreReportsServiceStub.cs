// Стенд сервера бэк-офиса: настраиваемые складские отчеты (их настройки и расчет по движениям товаров).
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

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
    /// Движения товаров по складам за период [dateFrom, dateTo], прошедшие фильтр, сгруппированные по выбранным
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
        foreach (var movement in new StoreLedger(data.ProcessedDocuments).Movements)
        {
          var document = movement.Document;
          var type = TransactionType.ForDocument(document.DocumentType);
          var account = document is InternalTransfer ? (Account)((InternalTransfer)document).StoreTo : null;
          if (document.DateIncoming < dateFrom || document.DateIncoming > dateTo
              || !Passes(filter.PrimaryStores, movement.Store) || !Passes(filter.SecondaryAccounts, account)
              || !Passes(filter.Counteragents, document.Counteragent) || !Passes(filter.TransactionTypes, type)
              || !Passes(filter.Products, movement.Product) || filter.SecondaryProducts.Count > 0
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
          var key = string.Join("|", new object[]
          {
            item.DocumentId, item.DocumentType, item.Type, item.OperationalDate == null ? null : (object)item.OperationalDate.Date,
            Id(item.PrimaryStore), Id(item.SecondaryAccount), Id(item.SecondaryCounteragent), Id(item.Product), Id(item.ProductGroup), Id(item.ProductCategory)
          });
          StoreOperationsReportItem total;
          if (!groups.TryGetValue(key, out total))
          {
            groups[key] = total = item;
            total.Amount = total.Sum = 0;
            report.Items.Add(total);
          }
          total.Amount += movement.Amount;
          total.Sum += movement.Sum;
        }
        return report;
      });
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
  }
}
