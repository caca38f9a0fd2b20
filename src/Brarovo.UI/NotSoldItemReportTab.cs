/*
 * Defines a report tab page whose CreateControl builds a new NotSoldItemReport on each call and
 * whose GetTabPageId returns a fixed identifier.
 */
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Common;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI {
	/// <summary>
	/// Закладка "Отчет по нулевым продажам"
	/// </summary>
    public class NotSoldItemReportTab: BaseTabPage {
        public NotSoldItemReportTab(string baseTabName) : base(baseTabName) {
			tabHelpIndex = 621;
        }

        public override UserControl CreateControl() {
			// Each call returns a fresh instance, so no report control is shared between calls.
			return new NotSoldItemReport();
        }

        public override string GetTabPageId() {
            // Stays the same whatever baseTabName the constructor received.
            return "NotSoldItemReportTab";
        }
    }
}
