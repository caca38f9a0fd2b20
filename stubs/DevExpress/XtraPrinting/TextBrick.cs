// Стенд DevExpress (XtraPrinting): написан по вызовам программы.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
  /// <summary>
  /// Кирпич с текстом.
  /// </summary>
  public class TextBrick : Brick
  {
    internal TextBrick(string text, Color foreColor, Font font, BrickStringFormat format, RectangleF rect, BorderSide sides)
      : base(rect, sides)
    {
      Text = text;
      ForeColor = foreColor;
      Font = font;
      Format = format;
    }

    internal string Text { get; private set; }

    internal Color ForeColor { get; private set; }

    internal Font Font { get; private set; }

    internal BrickStringFormat Format { get; private set; }

    internal override void Draw(Graphics graphics, RectangleF area, int page, int pageCount)
    {
      using (var brush = new SolidBrush(ForeColor))
      using (var format = Format != null ? Format.ToStringFormat() : new StringFormat())
        graphics.DrawString(GetText(page, pageCount), Font, brush, GetBounds(area), format);
    }

    internal virtual string GetText(int page, int pageCount)
    {
      return Text;
    }
  }
}
