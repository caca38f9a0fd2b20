/*
 * Defines the store list tab: its fixed id, its name from the constructor's base name, and a store
 * control as its content.
 */
using System.Windows.Forms;

namespace Brarovo.UI
{
  /// <summary>Вкладка со списком складов. </summary>
  public class StoreListTab : Brarovo.Framework.UI.Common.BaseTabPage
  {
    /// <summary>
    /// Every instance returns this same id from GetTabPageId.
    /// </summary>
    private const string Id = "storeGrid";

    public StoreListTab(string baseName)
      : base(baseName)
    {
      tabHelpIndex = 203;
    }

    #region IBaseTabPage Members

    public override UserControl CreateControl()
    {
      return new StoreControl();
    }

    public override string GetTabPageName()
    {
      return tabBaseName;
    }

    public override string GetTabPageId()
    {
      return Id;
    }

    #endregion
  }
}
