// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
  /// <summary>Кнопка DevExpress: Button с оформлением и подсказкой.</summary>
  public class SimpleButton : Button
  {
    static readonly ToolTip toolTips = new ToolTip();
    string toolTip;

    public SimpleButton()
    {
      Appearance = new AppearanceObject();
      Appearance.Changed += (sender, e) => ApplyAppearance();
    }

    public AppearanceObject Appearance { get; }

    public IStyleController StyleController { get; set; }

    public string ToolTip
    {
      get { return toolTip; }
      set
      {
        toolTip = value;
        toolTips.SetToolTip(this, value);
      }
    }

    /// <summary>
    /// Only the horizontal alignment is read, so this stub always centers text vertically, while
    /// DevExpress also applies the vertical alignment set in TextOptions.
    /// </summary>
    void ApplyAppearance()
    {
      Appearance.ApplyTo(this);
      if (Appearance.Options.UseTextOptions)
      {
        switch (Appearance.TextOptions.HAlignment)
        {
          case HorzAlignment.Near:
            TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            break;
          case HorzAlignment.Far:
            TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            break;
          default:
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            break;
        }
        AutoEllipsis = true;
      }
    }
  }
}
