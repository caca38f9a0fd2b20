using Brarovo.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.Common
{
  /// <summary>Экраны модуля кассовых смен, которые открывают другие модули.</summary>
  public class SessionsCommonInstance
  {
    public static readonly SessionsCommonInstance Instance = new SessionsCommonInstance();

    /// <summary>Открывает прием закрытой смены session во вкладке; settings и closeTabHandler не используются.</summary>
    public void OpenAcceptWizard(CashSession session, object settings, CloseTabHandler closeTabHandler)
    {
      TabManager.INSTANCE.AddOrSelectPage(new PlainObjectView(session), "Прием смены № " + session.Number, "AcceptSession" + session.Id);
    }
  }
}
