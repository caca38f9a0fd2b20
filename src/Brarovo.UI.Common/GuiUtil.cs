/*
 * Wrappers over MessageBox.Show that fix the buttons, icon and default button for error, info,
 * warning and yes/no prompts, taking captions from the resource strings unless one is passed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
  /// <summary>Сообщения пользователю.</summary>
  public static class GuiUtil
  {
    /// <summary>
    /// The caption is Resources.ErrorMessageCaption.
    /// </summary>
    public static DialogResult ShowErrorMessage(IWin32Window owner, string message)
    {
      return ShowErrorMessage(owner, message, Resources.ErrorMessageCaption);
    }

    public static DialogResult ShowErrorMessage(IWin32Window owner, string message, string caption)
    {
      return MessageBox.Show(owner, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    /// <summary>Вопрос Да/Нет; по умолчанию - "Нет".</summary>
    public static DialogResult ShowYesNoMessageBox(IWin32Window owner, string message, string caption)
    {
      return MessageBox.Show(owner, message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
    }

    public static DialogResult ShowInfoMessage(IWin32Window owner, string message)
    {
      return MessageBox.Show(owner, message, Resources.InfoMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>Сообщение с заголовком caption и кнопками buttons (OK, OKCancel, YesNo, YesNoCancel...).</summary>
    public static DialogResult ShowMessageBox(IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon)
    {
      // The button set is decided by presence only: Yes picks the Yes/No family, Cancel adds
      // Cancel, and other values are ignored. Examples: {Yes, No, Cancel} gives YesNoCancel, {OK,
      // Cancel} gives OKCancel, and {No} alone gives OK. A null array makes the HashSet
      // constructor throw.
      var set = new HashSet<DialogResult>(buttons);
      var kind = set.Contains(DialogResult.Yes)
        ? (set.Contains(DialogResult.Cancel) ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo)
        : (set.Contains(DialogResult.Cancel) ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK);
      // The icon is matched against SystemIcons with ==; null gives no icon, and any other icon,
      // SystemIcons.Information included, gives Information.
      var image = icon == SystemIcons.Error ? MessageBoxIcon.Error
        : icon == SystemIcons.Warning ? MessageBoxIcon.Warning
        : icon == SystemIcons.Question ? MessageBoxIcon.Question
        : icon == null ? MessageBoxIcon.None : MessageBoxIcon.Information;
      return MessageBox.Show(owner, text, caption, kind, image);
    }

    /// <summary>Предупреждение с вопросом Да/Нет.</summary>
    /// <param name="defaultYes">Кнопка по умолчанию - "Да"; иначе "Нет"</param>
    public static DialogResult ShowWarningMessage(IWin32Window owner, string message, bool defaultYes)
    {
      // With defaultYes the first button (Yes) is the default; otherwise pressing Enter answers
      // No.
      return MessageBox.Show(owner, message, Resources.WarningMessageCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                             defaultYes ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2);
    }
  }
}
