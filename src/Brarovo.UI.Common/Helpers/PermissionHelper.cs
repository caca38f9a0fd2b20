using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Helpers
{
  /// <summary>Проверка прав вошедшего пользователя.</summary>
  public static class PermissionHelper
  {
    /// <summary>Есть ли у пользователя право permission; если нет - показывает сообщение message.</summary>
    public static bool CheckPermission(Permission permission, string message)
    {
      if (permission.IsAllowedForCurrentUser)
      {
        return true;
      }
      GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, message);
      return false;
    }
  }
}
