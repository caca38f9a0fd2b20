// Стенд сервера бэк-офиса: сохранение, удаление и восстановление складов с проверками сервера.
using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.EntityActions.Store;
using Brarovo.Framework.Data;

namespace Brarovo.ServerStub
{
  public class StoreServiceStub : IStoreService
  {
    private readonly ServerData data;

    public StoreServiceStub(ServerData data)
    {
      this.data = data;
    }

    public IServiceMethodCall<StoreInfo> SaveOrUpdateStoreInfo(StoreInfo storeInfo)
    {
      return new ServerCall<StoreInfo>(() =>
      {
        CheckPermission();
        var store = storeInfo.Entity;
        var name = store.NameLocal.Trim();
        if (name.Length == 0)
        {
          throw new InvalidOperationException("Название склада не указано.");
        }
        if (data.All<Store>().Any(other => other.Id != store.Id && string.Equals(other.NameLocal.Trim(), name, StringComparison.CurrentCultureIgnoreCase)))
        {
          throw new InvalidOperationException("Склад с таким именем уже существует.");
        }
        var setup = data.All<CompanySetup>().First();
        if (setup.ServerType == "CHAIN" && store.DepartmentEntity == null)
        {
          throw new InvalidOperationException("Подразделение не указано.");
        }
        var stored = data.GetEntity(store.Id) as Store;
        store.Deleted = stored != null && stored.Deleted;
        data.Save(store);
        return storeInfo;
      });
    }

    public IServiceMethodCall<object> DeleteStore(Store store)
    {
      return new ServerCall<object>(() => SetDeleted(store, true));
    }

    public IServiceMethodCall<object> UndeleteStore(Store store)
    {
      return new ServerCall<object>(() => SetDeleted(store, false));
    }

    /// <summary>
    /// Остатки по документам, проведенным до конца дня date: по каждому складу количество и себестоимость
    /// каждого продукта, у которого было движение (отрицательные, если расход больше прихода).
    /// </summary>
    public IServiceMethodCall<StoresProductsBalance> GetStoresProductsBalanceReportForDate(DateInfo date)
    {
      return new ServerCall<StoresProductsBalance>(() =>
      {
        var result = new StoresProductsBalance();
        foreach (var group in data.LedgerUntil(date.Date).Movements.GroupBy(m => Tuple.Create(m.Store.Id, m.Product.Id)))
        {
          var store = ServerData.ToClientEntity(group.First().Store);
          var product = ServerData.ToClientEntity(group.First().Product);
          StoreBalance balance;
          if (!result.Balances.TryGetValue(store, out balance))
          {
            result.Balances[store] = balance = new StoreBalance();
          }
          balance.Amounts[product] = group.Sum(m => m.Amount);
          balance.Sums[product] = group.Sum(m => m.Sum);
        }
        return result;
      });
    }

    private object SetDeleted(Store store, bool deleted)
    {
      CheckPermission();
      var stored = (Store)data.GetEntity(store.Id);
      stored.Deleted = deleted;
      data.Publish(stored, EntityEventType.UPDATE);
      return null;
    }

    private static void CheckPermission()
    {
      if (!ServerSession.CurrentSession.GetCurrentUser().HasPermission(Permission.CAN_EDIT_CONFIGURATION))
      {
        throw new UnauthorizedAccessException("Недостаточно прав: " + Permission.CAN_EDIT_CONFIGURATION);
      }
    }
  }
}
