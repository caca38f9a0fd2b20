using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Событие закрытия кассовой смены.</summary>
  public class CloseSessionEvent : Entity
  {
    /// <summary>Закрытая смена</summary>
    public CashSession Session { get; set; }

    /// <summary>Дата закрытия</summary>
    public DateTime Date { get; set; }

    /// <summary>Номер смены</summary>
    public int SessionNumber { get; set; }

    /// <summary>Точка продаж</summary>
    public string PointOfSale { get; set; }

    /// <summary>Номер кассы</summary>
    public int CashRegNumber { get; set; }

    /// <summary>Подразделение</summary>
    public DepartmentEntity Department { get; set; }
  }
}
