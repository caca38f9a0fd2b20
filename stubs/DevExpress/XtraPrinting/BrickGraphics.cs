// Стенд DevExpress (XtraPrinting): написан по вызовам программы.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
  /// <summary>
  /// Рисование документа печати: запоминает кирпичи (текст, изображения, сведения о странице)
  /// в сотых долях дюйма от левого верхнего угла своей области.
  /// </summary>
  public class BrickGraphics
  {
    private readonly List<Brick> bricks = new List<Brick>();

    internal BrickGraphics(SizeF clientPageSize)
    {
      ClientPageSize = clientPageSize;
      Font = Control.DefaultFont;
      StringFormat = new BrickStringFormat(StringAlignment.Near);
    }

    public SizeF ClientPageSize { get; internal set; }

    public Font Font { get; set; }

    /// <summary>
    /// Modifier is only stored in this stub and does not choose where bricks go, unlike
    /// XtraPrinting, where it selects the page area such as the report header or a marginal footer.
    /// </summary>
    public BrickModifier Modifier { get; set; }

    public BrickStringFormat StringFormat { get; set; }

    internal IList<Brick> Bricks
    {
      get { return bricks; }
    }

    /// <summary>
    /// Высота и ширина, занятые кирпичами.
    /// </summary>
    internal SizeF Extent
    {
      get
      {
        float width = 0, height = 0;
        foreach (var brick in bricks)
        {
          width = Math.Max(width, brick.Rect.Right);
          height = Math.Max(height, brick.Rect.Bottom);
        }
        return new SizeF(width, height);
      }
    }

    public TextBrick DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
    {
      return Add(new TextBrick(text, foreColor, Font, StringFormat, rect, sides));
    }

    public ImageBrick DrawImage(Image image, RectangleF rect, BorderSide sides, Color backColor)
    {
      return Add(new ImageBrick(image, backColor, rect, sides));
    }

    public PageInfoBrick DrawPageInfo(PageInfo pageInfo, string format, Color foreColor, RectangleF rect, BorderSide sides)
    {
      return Add(new PageInfoBrick(pageInfo, format, foreColor, Font, rect, sides));
    }

    internal void Clear()
    {
      bricks.Clear();
    }

    internal void Draw(Graphics graphics, RectangleF area, int page, int pageCount)
    {
      foreach (var brick in bricks)
        brick.Draw(graphics, area, page, pageCount);
    }

    private T Add<T>(T brick) where T : Brick
    {
      bricks.Add(brick);
      return brick;
    }
  }
}
