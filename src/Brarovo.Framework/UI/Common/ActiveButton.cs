using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.Framework.UI.Common
{
  /// <summary>
  /// Кнопка действия отчета (Обновить, Показать...), связанная с контролами условий: после изменения условия
  /// кнопка выделяется (жирный текст), пока ее не нажмут или не вызовут <see cref="NoChanged"/>.
  /// </summary>
  public class ActiveButton : SimpleButton
  {
    private SubscribedControlWrap[] subscribedControls;

    /// <summary>Контролы условий, изменение которых требует нажать кнопку</summary>
    public SubscribedControlWrap[] SubscribedControls
    {
      get { return subscribedControls; }
      set
      {
        subscribedControls = value;
        foreach (var wrap in value ?? new SubscribedControlWrap[0])
        {
          var edit = wrap.SubscribedControl as BaseEdit;
          var changeable = wrap.SubscribedControl as IChangeable;
          if (edit != null)
          {
            edit.EditValueChanged += (sender, e) => SetChanged(true);
          }
          else if (changeable != null)
          {
            changeable.Changed += (sender, e) => SetChanged(true);
          }
        }
      }
    }

    /// <summary>Условия изменились после последнего нажатия: кнопка выделена</summary>
    public bool IsChanged { get; private set; }

    /// <summary>Снимает выделение: показанное соответствует условиям.</summary>
    public void NoChanged()
    {
      SetChanged(false);
    }

    protected override void OnClick(System.EventArgs e)
    {
      NoChanged();
      base.OnClick(e);
    }

    private void SetChanged(bool changed)
    {
      IsChanged = changed;
      ForeColor = changed ? Color.Blue : SystemColors.ControlText;
    }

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
