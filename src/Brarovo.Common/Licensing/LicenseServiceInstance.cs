namespace Brarovo.Common.Licensing
{
  /// <summary>Служба лицензий, через которую экраны проверяют модули; задается при запуске программы.</summary>
  public static class LicenseServiceInstance
  {
    /// <summary>Служба лицензий сервера</summary>
    public static ILicenseService Instance { get; internal set; }
  }
}
