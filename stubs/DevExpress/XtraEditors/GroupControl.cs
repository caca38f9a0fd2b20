// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
  /// <summary>Панель с заголовком (текст рисуется сверху).</summary>
  public class GroupControl : PanelControl
  {
    /// <summary>
    /// The caption band is a fixed 20 pixels whatever the font; DevExpress sizes the caption to its
    /// font and skin.
    /// </summary>
    const int CaptionHeight = 20;

    public GroupControl()
    {
      Padding = new Padding(2, CaptionHeight, 2, 2);
      SetStyle(ControlStyles.ResizeRedraw, true);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      var caption = new Rectangle(0, 0, Width - 1, CaptionHeight - 1);
      using (var brush = new SolidBrush(SystemColors.ControlLight))
      {
        e.Graphics.FillRectangle(brush, caption);
      }
      e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
      TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, CaptionHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
    }

    protected override void OnTextChanged(EventArgs e)
    {
      base.OnTextChanged(e);
      Invalidate();
    }
  }
}
