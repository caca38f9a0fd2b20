using Brarovo.Framework.Common.EntityActions.Store;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Операции сервера со складами.</summary>
  public interface IStoreService
  {
    IServiceMethodCall<StoreInfo> SaveOrUpdateStoreInfo(StoreInfo storeInfo);

    IServiceMethodCall<object> DeleteStore(Store store);

    IServiceMethodCall<object> UndeleteStore(Store store);

    /// <summary>Остатки (количество и себестоимость) каждого продукта на каждом складе на конец дня date.</summary>
    IServiceMethodCall<StoresProductsBalance> GetStoresProductsBalanceReportForDate(DateInfo date);
  }
}
