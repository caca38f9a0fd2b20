using System.Linq;
using Brarovo.Framework.Data;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
  /// <summary>Подразделения, с которыми работает пользователь.</summary>
  public class MultiDepartments
  {
    public static readonly MultiDepartments Instance = new MultiDepartments();

    /// <summary>Подразделения для отчетов; null - без ограничения (сеть).</summary>
    public List<DepartmentEntity> WorkingDepartmentsNullableList
    {
      get
      {
        return VisualConfiguration.INSTANCE.IsChain ? null : new List<DepartmentEntity> { CompanySetup.INSTANCE.Department };
      }
    }

    /// <summary>Подразделения сети или единственное подразделение RMS.</summary>
    public IEnumerable<DepartmentEntity> ChainOrRmsDepartments
    {
      get { return WorkingDepartmentsNullableList ?? EntityManager.INSTANCE.GetAllNotDeleted<DepartmentEntity>().ToList(); }
    }
  }
}
