using Brarovo.Data;

namespace Brarovo.UI.Common.Helpers
{
  /// <summary>Правила показа сотрудников и контрагентов.</summary>
  public static class UserHelper
  {
    /// <summary>Контрагент показывается пользователю: он не задан, или не удален и не скрыт.</summary>
    public static bool IsVisible(User user)
    {
      return user == null || !user.Deleted && user.Visible;
    }
  }
}
