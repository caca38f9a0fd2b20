// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
  /// <summary>Пользовательский элемент DevExpress: UserControl с оформлением.</summary>
  public class XtraUserControl : UserControl
  {
    public XtraUserControl()
    {
      Appearance = new AppearanceObject();
      Appearance.Changed += (sender, e) => Appearance.ApplyTo(this);
      LookAndFeel = new UserLookAndFeel();
    }

    public AppearanceObject Appearance { get; }

    public UserLookAndFeel LookAndFeel { get; }
  }
}
