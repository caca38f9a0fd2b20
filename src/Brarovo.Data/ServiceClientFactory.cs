/*
 * Holds one shared, settable client for each server service as a static property. Nothing here
 * creates a client, so each property stays null until startup code assigns it, and every caller
 * then uses that same instance.
 */
namespace Brarovo.Data
{
  /// <summary>Клиенты служб сервера; задаются при запуске программы.</summary>
  public static class ServiceClientFactory
  {
    public static IAccountingService AccountingService { get; set; }

    public static IStoreService StoreService { get; set; }

    public static ISalesReportService SalesReportService { get; set; }

    public static IProductsService ProductsService { get; set; }

    public static ISupplierPriceListService SupplierPriceListService { get; set; }

    public static IStoreReportsService StoreReportsService { get; set; }

    public static IDocumentService DocumentService { get; set; }

    public static IProductsAssemblyInfoService ProductsAssemblyInfoService { get; set; }

    public static IGoodMoveReportService GoodMoveReportService { get; set; }

    public static IImageService ImageService { get; set; }
  }
}
