using System.Collections.Generic;

namespace Brarovo.Data
{
  /// <summary>Обновление цен продажи: товары с их ценами.</summary>
  public class PriceListUpdateDto
  {
    public PriceListUpdateDto(IDictionary<Product, decimal> salePrices)
    {
      SalePrices = salePrices;
    }

    public IDictionary<Product, decimal> SalePrices { get; private set; }
  }
}
