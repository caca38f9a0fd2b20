/*
 * Starts the warehouse module against local data. It reads the data file path and login from the
 * app settings, points ten service clients and the license service at stub implementations, loads
 * entities, signs in and runs the main form. Start has to finish before Application.Run, because
 * it is what creates MainFormInstance.MainForm.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Auth;
using Brarovo.UI.Common;
using Brarovo.ServerStub;

namespace Brarovo.UI
{
  /// <summary>Запуск модуля склада.</summary>
  public static class Program
  {
    [STAThread]
    public static void Main()
    {
      var dataFile = ConfigurationManager.AppSettings["ServerDataFile"];
      // An unset or empty ServerDataFile setting falls back to ServerData.xml in the application's
      // base directory.
      if (string.IsNullOrEmpty(dataFile))
      {
        dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.xml");
      }
      Application.EnableVisualStyles();
      Start(dataFile, ConfigurationManager.AppSettings["User"]);
      // Ошибку обработчика интерфейса показывает сообщение, программа продолжает работу
      Application.ThreadException += (sender, e) => GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, e.Exception.Message);
      Application.Run(MainFormInstance.MainForm);
    }

    /// <summary>Подключается к серверу, входит пользователем login, загружает сущности и создает главное окно.</summary>
    public static void Start(string dataFile, string login)
    {
      // One ServerData instance is shared by every service stub below and by the entity load, so
      // they all work on the same data.
      var server = new ServerData(dataFile);
      ServiceClientFactory.AccountingService = new AccountingServiceStub(server);
      ServiceClientFactory.StoreService = new StoreServiceStub(server);
      ServiceClientFactory.SalesReportService = new SalesReportServiceStub(server);
      ServiceClientFactory.ProductsService = new ProductsServiceStub(server);
      ServiceClientFactory.SupplierPriceListService = new SupplierPriceListServiceStub(server);
      ServiceClientFactory.StoreReportsService = new StoreReportsServiceStub(server);
      ServiceClientFactory.DocumentService = new DocumentServiceStub(server);
      ServiceClientFactory.ProductsAssemblyInfoService = new ProductsAssemblyInfoServiceStub(server);
      ServiceClientFactory.GoodMoveReportService = new GoodMoveReportServiceStub(server);
      ServiceClientFactory.ImageService = new ImageServiceStub(server);
      Brarovo.Common.Licensing.LicenseServiceInstance.Instance = new LicenseServiceStub();
      // Entities are loaded after the services are wired and before sign-in and the store and form
      // setup that follow.
      EntityManager.INSTANCE.Load(server.ClientEntities());
      SignIn.Login(login);
      StoreCommonInstance.INSTANCE = new StoreCommon();
      MainFormInstance.MainForm = new MainForm();
    }
  }
}
