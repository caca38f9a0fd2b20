/*
 * Opens pages as tabs of the main window's TabControl, with at most one tab per id; the id is kept
 * in the tab's Name and the page control in its Tag. For an IBaseTabPage, an open tab with the
 * same id is selected. Otherwise the control is created, the page loads its data, and a tab is
 * added only if loading succeeds. The overloads that take close and focus handlers and a help
 * index pass on only the control, caption and id. Host must be set before any call.
 */
using System.Linq;
using System.Windows.Forms;

namespace Brarovo.Framework.UI.Common
{
  /// <summary>Вкладки главного окна: одна вкладка на идентификатор.</summary>
  public class TabManager
  {
    public static readonly TabManager INSTANCE = new TabManager();

    private TabControl host;

    /// <summary>Контейнер вкладок главного окна; задает главное окно</summary>
    public TabControl Host
    {
      get { return host; }
      set { host = value; }
    }

    /// <summary>Открывает страницу или выбирает уже открытую с тем же идентификатором.</summary>
    public void AddOrSelectPage(IBaseTabPage page)
    {
      var id = page.GetTabPageId();
      // An open tab wins, so the page's control is never created twice for one id.
      if (SelectPage(id))
      {
        return;
      }
      var control = page.CreateControl();
      if (!page.LoadData(control))
      {
        // The control was never placed in a tab, so it is disposed here.
        control.Dispose();
        return;
      }
      AddOrSelectPage(control, page.GetTabPageName(), id);
    }

    public void AddOrSelectPage(Control control, string caption, string id)
    {
      // The check is repeated because this overload can also be called directly.
      if (SelectPage(id))
      {
        return;
      }
      // Name stores the id that every lookup below searches by; Tag keeps the control for
      // GetControlById.
      var tab = new TabPage(caption) { Name = id, Tag = control };
      control.Dock = DockStyle.Fill;
      tab.Controls.Add(control);
      host.TabPages.Add(tab);
      host.SelectedTab = tab;
    }

    public void AddOrSelectPage(Control control, string caption, string id, CloseTabHandler onClose)
    {
      AddOrSelectPage(control, caption, id);
    }

    /// <summary>Открывает вкладку с контролом; проверка закрытия, выбор вкладки и раздел справки не используются.</summary>
    public void AddOrSelectPage(Control control, string caption, string id, CloseTabHandler onClose, FocusTabHandler onFocus, int? helpIndex)
    {
      AddOrSelectPage(control, caption, id);
    }

    /// <summary>Контрол открытой вкладки или null.</summary>
    public UserControl GetControlById(string id)
    {
      // Also returns null when the tab's control isn't a UserControl.
      var tab = host.TabPages.Cast<TabPage>().FirstOrDefault(page => page.Name == id);
      return tab == null ? null : tab.Tag as UserControl;
    }

    /// <summary>Заголовок выбранной вкладки.</summary>
    public void SetCurrentTabCaption(string caption)
    {
      if (host.SelectedTab != null)
      {
        host.SelectedTab.Text = caption;
      }
    }

    public string GetCurrentTabId()
    {
      // Null when no tab is selected.
      return host.SelectedTab == null ? null : host.SelectedTab.Name;
    }

    public string GetTabCaption(string id)
    {
      var tab = host.TabPages.Cast<TabPage>().FirstOrDefault(page => page.Name == id);
      return tab == null ? null : tab.Text;
    }

    /// <summary>
    /// Linear search by Name; returns true only if a tab was found and selected.
    /// </summary>
    private bool SelectPage(string id)
    {
      var tab = host.TabPages.Cast<TabPage>().FirstOrDefault(page => page.Name == id);
      if (tab != null)
      {
        host.SelectedTab = tab;
      }
      return tab != null;
    }
  }
}
