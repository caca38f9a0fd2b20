using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.Framework.UI.Common
{
  /// <summary>Кнопка действия отчета (Обновить, Показать...), связанная с контролами условий.</summary>
  public class ActiveButton : SimpleButton
  {
    private SubscribedControlWrap[] subscribedControls;

    /// <summary>Контролы условий, изменение которых требует нажать кнопку (кнопка выделяется)</summary>
    public SubscribedControlWrap[] SubscribedControls
    {
      get { return subscribedControls; }
      set
      {
        subscribedControls = value;
        foreach (var wrap in value ?? new SubscribedControlWrap[0])
        {
          var changeable = wrap.SubscribedControl as IChangeable;
          var edit = wrap.SubscribedControl as BaseEdit;
          if (changeable != null)
          {
            changeable.Changed += (sender, e) => Changed = true;
          }
          else if (edit != null)
          {
            edit.EditValueChanged += (sender, e) => Changed = true;
          }
        }
      }
    }

    /// <summary>Условия изменились после последнего нажатия: кнопка выделена жирным</summary>
    public bool Changed
    {
      get { return Font.Bold; }
      private set { Font = new System.Drawing.Font(Font, value ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular); }
    }

    /// <summary>Снимает выделение: условия соответствуют показанному.</summary>
    public void NoChanged()
    {
      Changed = false;
    }

    protected override void OnClick(System.EventArgs e)
    {
      NoChanged();
      base.OnClick(e);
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
