namespace Brarovo.Data
{
  /// <summary>Акт реализации: проданный товар списывается со склада.</summary>
  public class SalesDocument : AbstractDocument
  {
    public override DocumentType DocumentType
    {
      get { return DocumentType.SALES_DOCUMENT; }
    }

    /// <summary>Кассовая смена, при закрытии которой акт создан автоматически (продажи фронта); null - акт введен вручную</summary>
    public CashSession Session { get; set; }

    /// <summary>Официант</summary>
    public User Waiter { get; set; }

    /// <summary>Подразделение продаж; null - подразделение склада</summary>
    public DepartmentEntity Department { get; set; }
  }
}
