// Стенд DevExpress (XtraEditors.Controls): написан по вызовам программы.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
  /// <summary>Кнопка в поле редактора (хранит свои значения).</summary>
  public class EditorButton
  {
    public EditorButton()
      : this(ButtonPredefines.Combo)
    {
    }

    public EditorButton(ButtonPredefines kind)
    {
      Kind = kind;
      Visible = true;
      Enabled = true;
    }

    /// <summary>
    /// Width, isLeft, imageLocation, shortcut, appearance, superTip and enableImageTransparency are
    /// ignored here, while DevExpress keeps them.
    /// </summary>
    public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
      ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
      object tag, SuperToolTip superTip, bool enableImageTransparency)
      : this(kind)
    {
      Caption = caption;
      Enabled = enabled;
      Visible = visible;
      Image = image;
      ToolTip = toolTip;
      Tag = tag;
    }

    internal ButtonPredefines Kind { get; }

    internal string Caption { get; }

    internal bool Enabled { get; }

    internal bool Visible { get; }

    internal Image Image { get; }

    internal string ToolTip { get; }

    internal object Tag { get; }
  }
}
