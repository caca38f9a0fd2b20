// Стенд DevExpress (XtraPrinting): написан по вызовам программы.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
  /// <summary>
  /// Кирпич печати: прямоугольник документа и его рисование на странице.
  /// </summary>
  public abstract class Brick
  {
    protected Brick(RectangleF rect, BorderSide sides)
    {
      Rect = rect;
      Sides = sides;
    }

    internal RectangleF Rect { get; private set; }

    internal BorderSide Sides { get; private set; }

    /// <summary>
    /// Рисует кирпич в области страницы area: его прямоугольник отсчитывается от её левого верхнего угла.
    /// </summary>
    internal abstract void Draw(Graphics graphics, RectangleF area, int page, int pageCount);

    protected RectangleF GetBounds(RectangleF area)
    {
      return new RectangleF(area.X + Rect.X, area.Y + Rect.Y, Rect.Width, Rect.Height);
    }
  }
}
