namespace Brarovo.Data
{
  /// <summary>Инвентаризация: в строках - фактическое количество на складе, расхождение с учетным приходуется или списывается.</summary>
  public class IncomingInventory : AbstractDocument
  {
    public override DocumentType DocumentType
    {
      get { return DocumentType.INCOMING_INVENTORY; }
    }
  }
}
