/*
 * Registers the certificate report as a tab page under a fixed id, creating its control and
 * handing data loading to that control.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  public class SertificateReportTabPage : BaseTabPage
  {
    public static String Id = "SertificateReport";

    bool isNeedLoad = true;

    public SertificateReportTabPage(String baseName)
      : base(baseName)
    {
      tabHelpIndex = 609;
    }

    public override String GetTabPageName()
    {
      return tabBaseName;
    }

    public override String GetTabPageId()
    {
      return Id;
    }

    public override Boolean LoadData(UserControl control)
    {
      // The cast needs the control produced by CreateControl. Any other control type throws
      // InvalidCastException.
      return isNeedLoad ? ((SertificateReportControl)control).LoadData() : true;
    }

    public override System.Windows.Forms.UserControl CreateControl()
    {
      return new SertificateReportControl();
    }

  }
}
