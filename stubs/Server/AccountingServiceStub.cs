// Стенд сервера бэк-офиса: бухгалтерские расчеты по документам стенда.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.ServerStub
{
  public class AccountingServiceStub : IAccountingService
  {
    private readonly ServerData data;

    public AccountingServiceStub(ServerData data)
    {
      this.data = data;
    }

    /// <summary>Стоимость запасов каждого склада подразделений на момент date.</summary>
    public IServiceMethodCall<Dictionary<Account, decimal>> GetAccountsBalanceForDepartments(DateTime date, List<DepartmentEntity> departments)
    {
      return new ServerCall<Dictionary<Account, decimal>>(() =>
        new StoreLedger(data.ProcessedDocuments.Where(document => document.DateIncoming <= date)).Movements
          .Where(movement => departments == null || departments.Contains(movement.Store.DepartmentEntity))
          .GroupBy(movement => movement.Store.Id)
          .ToDictionary(group => (Account)group.First().Store, group => group.Sum(movement => movement.Sum)));
    }
  }
}
