/*
 * Tab page for the goods move report. It sets the tab's help index, builds a new GoodMoveReport
 * control on each request, and uses the formatted result of GuidGenerator.Next() as the page id.
 */
using Brarovo.Common.Localization;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
	public class GoodMoveReportTab : BaseTabPage
	{
		public GoodMoveReportTab(string baseName)
			: base(baseName)
		{
			base.tabHelpIndex = 606;
		}

		public override System.Windows.Forms.UserControl CreateControl()
		{
			return new GoodMoveReport();
		}

		public override string GetTabPageName()
		{
			return base.tabBaseName;
		}

		public override string GetTabPageId()
		{
			return string.Format("{0}", GuidGenerator.Next());
		}
	}
}
