// Стенд DevExpress (XtraPrinting): написан по вызовам программы.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
  /// <summary>
  /// Кирпич со сведениями о странице (номер из общего числа).
  /// </summary>
  public class PageInfoBrick : TextBrick
  {
    private readonly PageInfo pageInfo;

    internal PageInfoBrick(PageInfo pageInfo, string format, Color foreColor, Font font, RectangleF rect, BorderSide sides)
      : base(format, foreColor, font, null, rect, sides)
    {
      this.pageInfo = pageInfo;
    }

    public BrickAlignment Alignment { get; set; }

    public BrickAlignment LineAlignment { get; set; }

    public bool AutoWidth { get; set; }

    internal override string GetText(int page, int pageCount)
    {
      if (pageInfo != PageInfo.NumberOfTotal)
        return Text;
      var format = string.IsNullOrEmpty(Text) ? "{0} из {1}" : Text;
      return string.Format(format, page, pageCount);
    }

    internal override void Draw(Graphics graphics, RectangleF area, int page, int pageCount)
    {
      var bounds = GetBounds(area);
      // AutoWidth here stretches the brick across the whole area width, whereas in DevExpress
      // AutoWidth fits the brick's width to its text.
      if (AutoWidth)
        bounds = new RectangleF(area.X, bounds.Y, area.Width, bounds.Height);
      using (var brush = new SolidBrush(ForeColor))
      using (var format = new StringFormat())
      {
        format.Alignment = Alignment == BrickAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
        format.LineAlignment = LineAlignment == BrickAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
        graphics.DrawString(GetText(page, pageCount), Font, brush, bounds, format);
      }
    }
  }
}
