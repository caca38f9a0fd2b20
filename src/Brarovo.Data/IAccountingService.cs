using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Бухгалтерские расчеты сервера.</summary>
  public interface IAccountingService
  {
    /// <summary>Остаток (стоимость) на счетах на момент date по подразделениям (null - по всем).</summary>
    IServiceMethodCall<Dictionary<Account, decimal>> GetAccountsBalanceForDepartments(DateTime date, List<DepartmentEntity> departments);
  }
}
