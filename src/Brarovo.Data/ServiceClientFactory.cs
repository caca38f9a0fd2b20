namespace Brarovo.Data
{
  /// <summary>Клиенты служб сервера; задаются при запуске программы.</summary>
  public static class ServiceClientFactory
  {
    public static IAccountingService AccountingService { get; set; }

    public static IStoreService StoreService { get; set; }

    public static IStoreReportsService StoreReportsService { get; set; }
  }
}
