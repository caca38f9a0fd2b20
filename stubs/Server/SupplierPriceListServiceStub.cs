// Стенд сервера бэк-офиса: прайс-листы поставщиков, действующие на дату, и их сохранение.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.ServerStub
{
  public class SupplierPriceListServiceStub : ISupplierPriceListService
  {
    private readonly ServerData data;

    public SupplierPriceListServiceStub(ServerData data)
    {
      this.data = data;
    }

    /// <summary>У каждого поставщика - прайс-лист, действующий в этот день; из нескольких - начавший действовать последним.</summary>
    public IServiceMethodCall<List<SupplierPriceList>> GetAllPrices(DateTime date)
    {
      return new ServerCall<List<SupplierPriceList>>(() => data.All<SupplierPriceList>()
        .Where(list => !list.Deleted && list.Supplier != null && list.IsInEffect(date))
        .GroupBy(list => list.Supplier.Id)
        .Select(lists => lists.OrderByDescending(list => list.DateFrom).First())
        .Select(list => (SupplierPriceList)ServerData.ToClient(list))
        .ToList());
    }

    public IServiceMethodCall<object> SaveOrUpdatePriceLists(List<SupplierPriceList> priceLists)
    {
      return new ServerCall<object>(() =>
      {
        if (!ServerSession.CurrentSession.GetCurrentUser().HasPermission(Permission.CAN_CHANGE_PRICE_LISTS))
        {
          throw new UnauthorizedAccessException("Недостаточно прав: " + Permission.CAN_CHANGE_PRICE_LISTS);
        }
        priceLists.ForEach(data.Save);
        return null;
      });
    }
  }
}
