namespace Brarovo.Data
{
  /// <summary>Строка документа: товар и его количество.</summary>
  public interface IDocumentRecordWithProductSize
  {
    Product Product { get; }

    decimal Amount { get; }
  }
}
