/*
 * Describes an accounting account with a localizable name, a type and a code. Accounts compare by
 * Id only, and their text form is the name in the current language.
 */
using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Счет учета.</summary>
  public class Account : Entity, IComparable, INamedEntity
  {
    public Account()
    {
      // Starting with an empty name and code keeps NameLocal and Code non-null; the other
      // constructor stores its arguments as given.
      Name = new LocalizableValue();
      Code = string.Empty;
    }

    public Account(Guid id, LocalizableValue name, AccountType type, string code)
      : base(id)
    {
      Name = name;
      Type = type;
      Code = code;
    }

    /// <summary>Название</summary>
    public LocalizableValue Name { get; set; }

    /// <summary>Название на текущем языке</summary>
    public string NameLocal
    {
      get { return Name == null ? string.Empty : Name.Local; }
    }

    /// <summary>Полное название</summary>
    public virtual string FullName
    {
      get { return NameLocal; }
    }

    /// <summary>Тип счета</summary>
    public AccountType Type { get; set; }

    /// <summary>Код</summary>
    public string Code { get; set; }

    /// <summary>Описание</summary>
    public string Description { get; set; }

    /// <summary>Сравнение счетов: 0 - тот же счет.</summary>
    public int CompareTo(object obj)
    {
      var other = obj as Account;
      // A null or non-Account argument returns 1. Otherwise the Guid order of Id decides, so
      // accounts with the same Id compare as 0 whatever their names.
      return other == null ? 1 : Id.CompareTo(other.Id);
    }

    public override string ToString()
    {
      return NameLocal;
    }
  }
}
