using Brarovo.Data;

namespace Brarovo.UI.Common.Helpers
{
  /// <summary>Видимость контрагентов пользователю.</summary>
  public static class UserHelper
  {
    /// <summary>Поставщик показывается пользователю: он не задан или не удален.</summary>
    public static bool IsVisible(User supplier)
    {
      return supplier == null || !supplier.Deleted;
    }
  }
}
