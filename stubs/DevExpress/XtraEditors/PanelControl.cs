// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
  /// <summary>Панель DevExpress: Panel с оформлением.</summary>
  public class PanelControl : Panel, ISupportInitialize
  {
    BorderStyles borderStyle;

    public PanelControl()
    {
      Appearance = new AppearanceObject();
      Appearance.Changed += (sender, e) => Appearance.ApplyTo(this);
    }

    public AppearanceObject Appearance { get; }

    public new BorderStyles BorderStyle
    {
      get { return borderStyle; }
      // The value is only stored and no border is drawn, whereas DevExpress draws the chosen
      // border.
      set { borderStyle = value; base.BorderStyle = System.Windows.Forms.BorderStyle.None; }
    }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }
  }
}
