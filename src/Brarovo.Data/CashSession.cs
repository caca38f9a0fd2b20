using System;

namespace Brarovo.Data
{
  /// <summary>Кассовая смена.</summary>
  public class CashSession
  {
    /// <summary>Идентификатор смены</summary>
    public Guid? Id { get; set; }

    /// <summary>Номер смены</summary>
    public int Number { get; set; }
  }
}
