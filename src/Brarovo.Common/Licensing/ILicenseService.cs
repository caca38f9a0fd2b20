namespace Brarovo.Common.Licensing
{
  /// <summary>Служба лицензий сервера: какие модули входят в лицензию.</summary>
  public interface ILicenseService
  {
    /// <summary>Есть ли в лицензии модуль с номером moduleId.</summary>
    bool IsModulePresent(int moduleId);
  }
}
