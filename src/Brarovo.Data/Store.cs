/*
 * Models a store as an Account that also records its owning department, a GLN code, and lists of
 * responsible users and roles.
 */
using System;
using System.Collections.Generic;

namespace Brarovo.Data
{
  /// <summary>Склад: счет типа "Запасы" подразделения.</summary>
  public class Store : Account
  {
    public Store()
    {
      // Both constructors create the responsible lists, so code can add to them without null
      // checks.
      ResponsibleUsers = new List<ResponsiblePerson>();
      ResponsibleRoles = new List<ResponsiblePerson>();
    }

    public Store(Guid id, LocalizableValue name, AccountType type, string code, DepartmentEntity department)
      : base(id, name, type, code)
    {
      // NpeParent is the only storage for the department; DepartmentEntity and GetDepartmentEntity
      // both read it back.
      NpeParent = department;
      ResponsibleUsers = new List<ResponsiblePerson>();
      ResponsibleRoles = new List<ResponsiblePerson>();
    }

    /// <summary>Подразделение, которому принадлежит склад</summary>
    public DepartmentEntity NpeParent { get; set; }

    /// <summary>Подразделение, которому принадлежит склад</summary>
    public DepartmentEntity DepartmentEntity
    {
      get { return NpeParent; }
    }

    public DepartmentEntity GetDepartmentEntity()
    {
      return NpeParent;
    }

    /// <summary>Код GLN</summary>
    public string Gln { get; set; }

    /// <summary>Ответственные сотрудники</summary>
    public List<ResponsiblePerson> ResponsibleUsers { get; set; }

    /// <summary>Ответственные роли</summary>
    public List<ResponsiblePerson> ResponsibleRoles { get; set; }

    public Store Copy()
    {
      // CopyAs on the base does the copying; this method only fixes the result type to Store.
      return CopyAs<Store>();
    }
  }
}
