using System;

namespace Brarovo.Data
{
  /// <summary>Строка отчета по складским операциям; поля невыбранных детализаций пусты.</summary>
  public class StoreOperationsReportItem
  {
    public DateInfo OperationalDate { get; set; }
    public DateTime? Date { get; set; }
    public Guid? DocumentId { get; set; }
    public string DocumentNum { get; set; }
    public DocumentType DocumentType { get; set; }
    public TransactionType Type { get; set; }
    public Store PrimaryStore { get; set; }
    public Account SecondaryAccount { get; set; }
    public User SecondaryCounteragent { get; set; }
    public Product Product { get; set; }
    public ProductGroup ProductGroup { get; set; }
    public ProductCategory ProductCategory { get; set; }
    public Product SecondaryProduct { get; set; }
    public ProductGroup SecondaryProductGroup { get; set; }
    public ProductCategory SecondaryProductCategory { get; set; }
    public decimal? Amount { get; set; }
    public decimal? SecondaryAmount { get; set; }
    public decimal? Sum { get; set; }
    public decimal? SumNds { get; set; }
    public decimal? SumWithoutNds { get; set; }
    public decimal? NdsPercent { get; set; }
    public decimal? FirstEstimatedPurchasePrice { get; set; }
    public decimal? SecondEstimatedPurchasePrice { get; set; }
  }
}
