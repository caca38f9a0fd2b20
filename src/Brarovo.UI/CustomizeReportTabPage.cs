/*
 * Registers the custom report chooser as a tab page. It uses its base name as the title, keeps a
 * fixed id and a help index, and creates a new CustomReportChooser control on each CreateControl
 * call.
 */
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI {
    public class CustomizeReportTabPage : BaseTabPage {
        private static readonly string id = "CustomReportChooser";
        public CustomizeReportTabPage(string baseName) : base(baseName) {
            tabHelpIndex = 616;
        }

        public override string GetTabPageName() {
            return tabBaseName;
        }

        public override string GetTabPageId() {
            return id;
        }

        public override System.Windows.Forms.UserControl CreateControl() {
            return new CustomReportChooser();
        }
    }
}
