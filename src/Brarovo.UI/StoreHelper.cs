using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
  /// <summary>Склады, с которыми работает пользователь.</summary>
  public static class StoreHelper
  {
    /// <summary>Неудаленные склады подразделений, с которыми работает пользователь (в сети - все), по названию.</summary>
    public static IEnumerable<Store> GetOwnedStores()
    {
      var departments = MultiDepartments.Instance.WorkingDepartmentsNullableList;
      return EntityManager.INSTANCE.GetAllNotDeleted<Store>()
        .Where(store => departments == null || departments.Contains(store.GetDepartmentEntity()))
        .OrderBy(store => store.NameLocal)
        .ToList();
    }
  }
}
