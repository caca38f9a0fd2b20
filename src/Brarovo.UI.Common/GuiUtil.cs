using System.Windows.Forms;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
  /// <summary>Сообщения пользователю.</summary>
  public static class GuiUtil
  {
    public static DialogResult ShowErrorMessage(IWin32Window owner, string message)
    {
      return ShowErrorMessage(owner, message, Resources.ErrorMessageCaption);
    }

    public static DialogResult ShowErrorMessage(IWin32Window owner, string message, string caption)
    {
      return MessageBox.Show(owner, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    public static DialogResult ShowInfoMessage(IWin32Window owner, string message)
    {
      return MessageBox.Show(owner, message, Resources.InfoMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>Предупреждение с вопросом Да/Нет.</summary>
    /// <param name="defaultYes">Кнопка по умолчанию - "Да"; иначе "Нет"</param>
    public static DialogResult ShowWarningMessage(IWin32Window owner, string message, bool defaultYes)
    {
      return MessageBox.Show(owner, message, Resources.WarningMessageCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                             defaultYes ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2);
    }
  }
}
