/*
 * Hosts a StoreBalanceManager in a tab: the control is built with the tab's report date, then
 * loaded by setting default dates and filling its grid.
 */
using System;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;


namespace Brarovo.UI
{
	public class StoreBalanceManagerTab : BaseTabPage
	{
        public string PageId;
        public DateTime? ReportDate = null;
        public StoreBalanceManagerTab(string baseName) : base(baseName)
        {
			tabHelpIndex = 604;
		}

		public override System.Windows.Forms.UserControl CreateControl()
		{
            // ReportDate is read only here, so set it before the control is created.
            return new StoreBalanceManager(this.ReportDate);
		}

		public override bool LoadData(System.Windows.Forms.UserControl control)
		{
            var storeBalanceManager = control as StoreBalanceManager;
			if (storeBalanceManager != null)
			{
                storeBalanceManager.SetDefaultDateTime();
                storeBalanceManager.SetGridData(true);

				return true;
			}

			// Other control types load nothing.
			return false;
		}
		

		public override string GetTabPageName()
		{
			return tabBaseName;
		}

        public override string GetTabPageId() {
            // Each call overwrites PageId with a fresh id.
            PageId = GuidGenerator.Next().ToString();
            return PageId;
        }
    }
}
