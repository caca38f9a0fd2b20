using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Цены продажи товаров из кэша сущностей.</summary>
  public class PriceListItemRepositoryInstance
  {
    public static readonly PriceListItemRepositoryInstance INSTANCE = new PriceListItemRepositoryInstance();

    /// <summary>Цены обновлены (вызывается в потоке, вызвавшем <see cref="UpdateNow"/>)</summary>
    public event CacheDataUpdated<PriceListUpdateDto> Updated;

    /// <summary>Перечитывает цены продажи товаров и сообщает о них подписчикам.</summary>
    public void UpdateNow(PriceListUpdateCallType callType)
    {
      var update = new PriceListUpdateDto(EntityManager.INSTANCE.GetAll<Product>().ToDictionary(product => product, product => product.SalePrice));
      var handler = Updated;
      if (handler != null)
      {
        handler(update);
      }
    }
  }
}
