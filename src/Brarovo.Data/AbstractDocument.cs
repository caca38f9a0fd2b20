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

    /// <summary>Строки</summary>
    public List<DocumentItem> Items { get; set; }
  }
}
