using System.ComponentModel;

namespace Brarovo.Framework.Common
{
  /// <summary>Признаки среды выполнения.</summary>
  public static class VsHelper
  {
    /// <summary>Код выполняется в дизайнере форм.</summary>
    public static bool IsDesigntime
    {
      get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
    }
  }
}
