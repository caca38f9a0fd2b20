// Стенд DevExpress (XtraPrinting): написан по вызовам программы.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
  /// <summary>
  /// Печать компонента: шапка отчёта и нижний колонтитул рисуются обработчиками событий,
  /// тело — снимок печатаемого элемента управления таким, каким он показан.
  /// </summary>
  public class PrintableComponentLink : Component
  {
    private BrickGraphics header;
    private BrickGraphics footer;
    private Image image;

    public PrintableComponentLink(PrintingSystem printingSystem)
    {
      // The printingSystem argument is ignored in this stub, whereas in XtraPrinting the link
      // builds its document in that printing system.
      Margins = new Margins(100, 100, 100, 100);
    }

    public IPrintable Component { get; set; }

    public bool Landscape { get; set; }

    public Margins Margins { get; set; }

    public event CreateAreaEventHandler CreateReportHeaderArea;

    public event CreateAreaEventHandler CreateMarginalFooterArea;

    public void CreateDocument()
    {
      var clientPageSize = PageRenderer.GetClientPageSize(Landscape, Margins);
      header = new BrickGraphics(clientPageSize);
      footer = new BrickGraphics(clientPageSize);

      var headerHandler = CreateReportHeaderArea;
      if (headerHandler != null)
        headerHandler(this, new CreateAreaEventArgs(header));
      var footerHandler = CreateMarginalFooterArea;
      if (footerHandler != null)
        footerHandler(this, new CreateAreaEventArgs(footer));

      if (image != null)
        image.Dispose();
      // The body is a bitmap of the control as shown on screen, unlike XtraPrinting, where an
      // IPrintable component creates its own bricks for the printout.
      image = TakeSnapshot(Component as Control);
    }

    public void ShowPreview()
    {
      if (header == null)
        CreateDocument();
      var control = Component as Control;
      new PageRenderer(header, null, image, footer, Landscape, Margins).ShowPreview(control != null ? control.FindForm() : null);
    }

    private static Image TakeSnapshot(Control control)
    {
      if (control == null || control.Width <= 0 || control.Height <= 0)
        return null;
      var bitmap = new Bitmap(control.Width, control.Height);
      using (var graphics = Graphics.FromImage(bitmap))
      {
        graphics.Clear(Color.White);
        DrawControl(graphics, control, Point.Empty);
      }
      return bitmap;
    }

    /// <summary>
    /// Рисует элемент управления и (поверх) его дочерние элементы: не все реализации DrawToBitmap рисуют детей.
    /// </summary>
    private static void DrawControl(Graphics graphics, Control control, Point offset)
    {
      if (control.Width <= 0 || control.Height <= 0)
        return;
      using (var bitmap = new Bitmap(control.Width, control.Height))
      {
        control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
        graphics.DrawImage(bitmap, offset);
      }
      for (var i = control.Controls.Count - 1; i >= 0; i--)
      {
        var child = control.Controls[i];
        if (child.Visible)
          DrawControl(graphics, child, new Point(offset.X + child.Left, offset.Y + child.Top));
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && image != null)
      {
        image.Dispose();
        image = null;
      }
      base.Dispose(disposing);
    }
  }
}
