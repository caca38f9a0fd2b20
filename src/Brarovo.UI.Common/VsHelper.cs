using System.ComponentModel;

namespace Brarovo.UI.Common
{
  public static class VsHelper
  {
    /// <summary>Код выполняется в дизайнере форм</summary>
    public static bool IsDesigntime
    {
      get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
    }
  }
}
