namespace Brarovo.Data
{
  /// <summary>Документ закрытой кассовой смены, ожидающей приема.</summary>
  public class ClosedSessionDocument : AbstractDocument
  {
    /// <summary>Документ смены не входит в складские типы документов.</summary>
    public override DocumentType DocumentType
    {
      get { return null; }
    }

    /// <summary>Закрытая смена</summary>
    public CashSession Session { get; set; }
  }
}
