// Стенд DevExpress (XtraPrinting): написан по вызовам программы.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
  /// <summary>
  /// Кирпич с изображением.
  /// </summary>
  public class ImageBrick : Brick
  {
    internal ImageBrick(Image image, Color backColor, RectangleF rect, BorderSide sides)
      : base(rect, sides)
    {
      Image = image;
      BackColor = backColor;
    }

    internal Image Image { get; private set; }

    internal Color BackColor { get; private set; }

    internal override void Draw(Graphics graphics, RectangleF area, int page, int pageCount)
    {
      var bounds = GetBounds(area);
      if (BackColor.A > 0)
        using (var brush = new SolidBrush(BackColor))
          graphics.FillRectangle(brush, bounds);
      if (Image != null)
        graphics.DrawImage(Image, bounds);
    }
  }
}
