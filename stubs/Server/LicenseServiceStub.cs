// Стенд службы лицензий сервера бэк-офиса: ни один модуль не входит в лицензию.
using Brarovo.Common.Licensing;

namespace Brarovo.ServerStub
{
  public sealed class LicenseServiceStub : ILicenseService
  {
    /// <summary>Всегда false: стенд отвечает, что модуля в лицензии нет.</summary>
    public bool IsModulePresent(int moduleId)
    {
      return false;
    }
  }
}
