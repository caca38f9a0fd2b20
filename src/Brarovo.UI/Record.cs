/*
 * Wraps a store as a grid row: id, name, description and deleted flag read straight from the
 * store, the type shown through its local name, and the responsible users and roles joined into
 * one string. The balance is not taken from the store; the caller supplies it.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Store = Brarovo.Data.Store;

namespace Brarovo.UI
{
  /// <summary> Запись о Складе </summary>
  internal class Record
  {
    /// <summary>Запись на Сладе </summary>
    public Record(Store store) : this(store, decimal.Zero)
    {}

    /// <summary>Запись склада</summary>
    /// <param name="store">Склад</param>
    /// <param name="balance">Баланс по складу</param>
    public Record(Store store, decimal balance)
    {
      m_store = store;
      m_balance = balance;
    }

    /// <summary>Ответственные сотрудники/роли</summary>
    public string ListOfResponsible
    {
      get
      {
        // With no responsible users and no roles, this returns an empty string without building a
        // list.
        if (m_store.ResponsibleUsers.Count == 0 &&
            m_store.ResponsibleRoles.Count == 0)
        {
          return string.Empty;
        }

        // User names come first, then role names, separated by a comma and space; users A and B
        // with role R give "A, B, R".
        var responsible = new List<string>();
        responsible.AddRange(m_store.ResponsibleUsers.Select(ru => ru.ChildName));
        responsible.AddRange(m_store.ResponsibleRoles.Select(rr => rr.ChildName));
        return responsible.Join(", ");
      }
    }

    /// <summary>Идентификатор склада</summary>
    public System.Guid Id
    {
      get { return m_store.Id; }
    }

    /// <summary>Название</summary>
    public string FullName
    {
      get { return m_store.FullName; }
    }

    /// <summary>Тип</summary>
    public string Type
    {
      get { return m_store.Type.GetLocalName(); }
    }

    /// <summary>Описание</summary>
    public string Description
    {
      get { return m_store.Description; }
    }

    /// <summary>Ссылка на объект Склад</summary>
    public Store Store
    {
      get { return m_store; }
    }

    /// <summary>Баланс по складу</summary>
    public decimal Balance
    {
      // Balance is the only value held by the record itself. It starts at zero when the
      // one-argument constructor is used and can be changed later.
      get { return m_balance; }
      set { m_balance = value; }
    }

    public bool Deleted
    {
      get { return m_store.Deleted; }
    }

    /// <summary>
    /// Every other property reads this store on each access, so changes to the store show up in the
    /// row.
    /// </summary>
    private readonly Store m_store;
    private decimal m_balance;
  }
}
