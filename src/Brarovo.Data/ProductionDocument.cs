namespace Brarovo.Data
{
  /// <summary>Акт приготовления: строки с отрицательным количеством расходуются, с положительным - приходуются по их себестоимости.</summary>
  public class ProductionDocument : AbstractDocument
  {
    public override DocumentType DocumentType
    {
      get { return DocumentType.PRODUCTION_DOCUMENT; }
    }
  }
}
