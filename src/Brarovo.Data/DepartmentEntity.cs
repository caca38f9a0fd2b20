/*
 * Department entity with a localizable name, accounting method and legal entity; its stores are
 * found by scanning all non-deleted stores in the entity cache for ones that point back to this
 * department.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Подразделение (торговое предприятие) корпорации.</summary>
  public class DepartmentEntity : Department
  {
    public DepartmentEntity()
    {
      Name = new LocalizableValue();
    }

    /// <summary>Название</summary>
    public LocalizableValue Name { get; set; }

    /// <summary>Название на текущем языке</summary>
    public string NameLocal
    {
      get { return Name == null ? string.Empty : Name.Local; }
    }

    /// <summary>Неудаленные склады подразделения (вложенных подразделений здесь нет).</summary>
    public IEnumerable<Store> GetDepartmentStoresByHierarchy()
    {
      // Scans every non-deleted store and materializes the matches with ToList, so the returned
      // list does not change with later cache changes.
      return EntityManager.INSTANCE.GetAllNotDeleted<Store>().Where(store => Equals(store.GetDepartmentEntity(), this)).ToList();
    }

    /// <summary>Метод учета себестоимости</summary>
    public AccountingMethod AccountingMethod { get; set; }

    /// <summary>Юридическое лицо подразделения</summary>
    public JurPerson JurPerson { get; set; }

    public JurPerson GetJurPerson()
    {
      return JurPerson;
    }

    public override string ToString()
    {
      return NameLocal;
    }
  }
}
