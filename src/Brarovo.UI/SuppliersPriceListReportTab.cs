/*
 * Defines a report tab that creates the supplier price-list report control and loads it through
 * the report's own LoadData.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
  public class SuppliersPriceListReportTab : BaseTabPage
  {
    private const string Id = "SuppliersPriceListReportTab";

    public SuppliersPriceListReportTab(string baseTabName) : base(baseTabName)
    {
      tabHelpIndex = 608; //Help index для отчета по прайс-листам - общее
    }

    #region IBaseTabPage Members

    public override UserControl CreateControl()
    {
      return new SuppliersPriceListReport();
    }

    public override string GetTabPageId()
    {
      return Id;
    }

    public override bool LoadData(UserControl control)
    {
      // The cast throws unless the control is a SuppliersPriceListReport, so only controls made by
      // CreateControl should be passed in.
      var report = (SuppliersPriceListReport)control;
      return report.LoadData();
    }

    #endregion
  }
}
