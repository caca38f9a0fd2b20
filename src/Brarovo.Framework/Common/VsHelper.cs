using System.ComponentModel;

namespace Brarovo.Framework.Common
{
  public static class VsHelper
  {
    /// <summary>Код выполняется в дизайнере Visual Studio</summary>
    public static bool IsDesigntime
    {
      get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
    }
  }
}
