namespace Brarovo.Data
{
  /// <summary>Акт переработки: строки с отрицательным количеством расходуются, с положительным - приходуются по их себестоимости.</summary>
  public class TransformationDocument : AbstractDocument
  {
    public override DocumentType DocumentType
    {
      get { return DocumentType.TRANSFORMATION_DOCUMENT; }
    }
  }
}
