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

    /// <summary>Отчеты ограничены подразделениями пользователя (не вся сеть)</summary>
    public bool HasDepartmentFilter
    {
      get { return WorkingDepartmentsNullableList != null; }
    }

    /// <summary>Сеть с несколькими подразделениями: в отчетах есть выбор подразделения.</summary>
    public bool IsMultiDepartmentMode
    {
      get { return VisualConfiguration.INSTANCE.IsChain && EntityManager.INSTANCE.GetAllNotDeleted<DepartmentEntity>().Count() > 1; }
    }

    /// <summary>Ресторан или сеть из одного подразделения.</summary>
    public bool IsRmsOrSingleDepartmentMode
    {
      get { return !IsMultiDepartmentMode; }
    }

    /// <summary>Подразделения для запроса к серверу: подразделение ресторана или null (все подразделения сети).</summary>
    public List<DepartmentEntity> ChainOrRmsDepartmentsNullable()
    {
      return WorkingDepartmentsNullableList;
    }

    /// <summary>Подразделения сети или единственное подразделение RMS.</summary>
    public IEnumerable<DepartmentEntity> ChainOrRmsDepartments
    {
      get { return WorkingDepartmentsNullableList ?? EntityManager.INSTANCE.GetAllNotDeleted<DepartmentEntity>().ToList(); }
    }
  }
}
