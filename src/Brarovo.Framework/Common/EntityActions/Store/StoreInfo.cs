namespace Brarovo.Framework.Common.EntityActions.Store
{
  /// <summary>Склад с ответственными для сохранения на сервере.</summary>
  public class StoreInfo : EntityInfo<Brarovo.Data.Store>
  {
    public StoreInfo(Brarovo.Data.Store store)
      : base(store)
    {
    }
  }
}
