// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
  /// <summary>Надпись DevExpress: Label с оформлением, размер по тексту.</summary>
  public class LabelControl : Label
  {
    public LabelControl()
    {
      AutoSize = true;
      Appearance = new AppearanceObject();
      Appearance.Changed += (sender, e) => Appearance.ApplyTo(this);
    }

    public AppearanceObject Appearance { get; }
  }
}
