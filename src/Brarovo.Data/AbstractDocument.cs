using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Складской документ.</summary>
  public abstract class AbstractDocument : Entity
  {
    protected AbstractDocument()
    {
      Items = new List<DocumentItem>();
    }

    /// <summary>Тип документа</summary>
    public abstract DocumentType DocumentType { get; }

    /// <summary>Номер</summary>
    public string DocumentNumber { get; set; }

    /// <summary>Учетная дата и время</summary>
    public DateTime DateIncoming { get; set; }

    /// <summary>Проведен</summary>
    public bool Processed { get; set; }

    /// <summary>Склад документа</summary>
    public Store Store { get; set; }

    /// <summary>Контрагент (поставщик, покупатель, сотрудник)</summary>
    public User Counteragent { get; set; }

    /// <summary>Комментарий</summary>
    public string Comment { get; set; }

    /// <summary>Счет выручки (реализация)</summary>
    public Account RevenueAccount { get; set; }

    /// <summary>Счет расходов (списание, себестоимость реализации)</summary>
    public Account ExpenseAccount { get; set; }

    /// <summary>Заголовок документа: тип, номер и дата</summary>
    public string DocumentFullCaption
    {
      get
      {
        var number = string.IsNullOrEmpty(DocumentNumber) ? string.Empty : " № " + DocumentNumber;
        return string.Format("{0}{1} от {2:dd.MM.yyyy}", DocumentType, number, DateIncoming).TrimStart();
      }
    }

    /// <summary>Строки</summary>
    public List<DocumentItem> Items { get; set; }
  }
}
