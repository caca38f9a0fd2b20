using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
  /// <summary>Выбор складов <see cref="StoreSelectionControl"/> в разрезе подразделений: для заголовков и фильтров отчетов.</summary>
  public class StoreSelectionControlWrapper
  {
    private readonly StoreSelectionControl control;

    public StoreSelectionControlWrapper(StoreSelectionControl control)
    {
      this.control = control;
    }

    /// <summary>Отмеченные склады</summary>
    public IEnumerable<Store> SelectedStores
    {
      get { return control.SelectedItems; }
    }

    /// <summary>Отмечены все склады списка</summary>
    public bool IsSelectedAll
    {
      get { return control.Items.All(store => control.SelectedItems.Contains(store)); }
    }

    /// <summary>Сервер ресторана (не сети)</summary>
    public bool IsRMS
    {
      get { return VisualConfiguration.INSTANCE.IsRMS; }
    }

    /// <summary>Юридическое лицо сервера ресторана (или название его подразделения)</summary>
    public string RMSLegalName
    {
      get { return CompanyName; }
    }

    /// <summary>Название компании: юридическое лицо подразделения этого сервера или название подразделения</summary>
    public string CompanyName
    {
      get
      {
        var department = CompanySetup.INSTANCE.Department;
        if (department == null)
        {
          return string.Empty;
        }
        return department.GetJurPerson() != null ? department.GetJurPerson().NameLocal : department.NameLocal;
      }
    }

    /// <summary>Юридические лица подразделений отмеченных складов</summary>
    public IEnumerable<JurPerson> SelectedJurPersons
    {
      get { return SelectedDepartments.Select(department => department.GetJurPerson()).Where(jurPerson => jurPerson != null).Distinct().ToList(); }
    }

    /// <summary>Подразделения отмеченных складов, принадлежащие юридическому лицу</summary>
    public IEnumerable<DepartmentEntity> SelectedDepsForJurPerson(JurPerson jurPerson)
    {
      return SelectedDepartments.Where(department => Equals(department.GetJurPerson(), jurPerson)).ToList();
    }

    /// <summary>Подразделения отмеченных складов</summary>
    public IEnumerable<DepartmentEntity> SelectedDepartments
    {
      get { return SelectedStores.Select(store => store.GetDepartmentEntity()).Where(department => department != null).Distinct().ToList(); }
    }

    /// <summary>Отмеченные склады подразделения</summary>
    public IEnumerable<Store> SelectedStoresForDepartment(DepartmentEntity department)
    {
      return SelectedStores.Where(store => Equals(store.GetDepartmentEntity(), department)).ToList();
    }
  }
}
