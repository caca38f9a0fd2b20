using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.Framework.UI.Common
{
  /// <summary>Кнопка действия отчета (Обновить, Показать...), связанная с контролами условий.</summary>
  public class ActiveButton : SimpleButton
  {
    /// <summary>Контролы условий, изменение которых требует нажать кнопку</summary>
    public SubscribedControlWrap[] SubscribedControls { get; set; }

    /// <summary>Назначение кнопки</summary>
    public ActiveButtonType Type { get; set; }

    /// <summary>Контрол условия для <see cref="ActiveButton"/>.</summary>
    public class SubscribedControlWrap
    {
      public Control SubscribedControl { get; set; }

      public static implicit operator SubscribedControlWrap(Control control)
      {
        return new SubscribedControlWrap { SubscribedControl = control };
      }
    }
  }
}
