namespace Brarovo.Data
{
  /// <summary>Минимальный и максимальный остатки продукта на складе.</summary>
  public class ProductStoreLevels
  {
    public Store Store { get; set; }

    public decimal? Minimum { get; set; }

    public decimal? Maximum { get; set; }
  }
}
