using System;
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
    private SubscribedControlWrap[] subscribedControls = new SubscribedControlWrap[0];

    /// <summary>Контролы условий, изменение которых требует нажать кнопку</summary>
    public SubscribedControlWrap[] SubscribedControls
    {
      get { return subscribedControls; }
      set
      {
        subscribedControls = value ?? new SubscribedControlWrap[0];
        foreach (var wrap in subscribedControls)
        {
          var changeable = wrap.SubscribedControl as IChangeable;
          var edit = wrap.SubscribedControl as BaseEdit;
          if (changeable != null)
          {
            changeable.Changed += OnConditionChanged;
          }
          else if (edit != null)
          {
            edit.EditValueChanged += OnConditionChanged;
          }
        }
      }
    }

    /// <summary>Назначение кнопки</summary>
    public ActiveButtonType Type { get; set; }

    /// <summary>Условия изменились после последнего нажатия</summary>
    public bool IsChanged { get; private set; }

    /// <summary>Снимает выделение: условия соответствуют показанным данным.</summary>
    public void NoChanged()
    {
      IsChanged = false;
      Font = new Font(Font, FontStyle.Regular);
    }

    protected override void OnClick(EventArgs e)
    {
      NoChanged();
      base.OnClick(e);
    }

    private void OnConditionChanged(object sender, EventArgs e)
    {
      IsChanged = true;
      Font = new Font(Font, FontStyle.Bold);
    }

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
