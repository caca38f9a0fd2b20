// Стенд DevExpress (XtraPrinting): написан по вызовам программы.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
  /// <summary>
  /// Раскладка документа по страницам: шапка отчёта на первой странице, тело (кирпичи или снимок
  /// элемента управления) и нижний колонтитул в нижнем поле каждой страницы. Единица — сотая доля дюйма.
  /// Печатает через PrintDialog/PrintDocument и показывает простой предварительный просмотр.
  /// </summary>
  internal sealed class PageRenderer
  {
    /// <summary>
    /// The preview and the client page size use a fixed A4 page in hundredths of an inch, whatever
    /// paper is chosen, while XtraPrinting takes the paper size from its page settings.
    /// </summary>
    private static readonly Size A4 = new Size(827, 1169);

    private readonly BrickGraphics header;
    private readonly BrickGraphics body;
    private readonly Image image;
    private readonly BrickGraphics footer;
    private readonly bool landscape;
    private readonly Margins margins;

    internal PageRenderer(BrickGraphics header, BrickGraphics body, Image image, BrickGraphics footer, bool landscape, Margins margins)
    {
      this.header = header;
      this.body = body;
      this.image = image;
      this.footer = footer;
      this.landscape = landscape;
      this.margins = margins ?? new Margins(100, 100, 100, 100);
    }

    /// <summary>
    /// Размер области страницы внутри полей (для BrickGraphics.ClientPageSize).
    /// </summary>
    internal static SizeF GetClientPageSize(bool landscape, Margins margins)
    {
      var page = landscape ? new Size(A4.Height, A4.Width) : A4;
      return new SizeF(page.Width - margins.Left - margins.Right, page.Height - margins.Top - margins.Bottom);
    }

    private float HeaderHeight
    {
      get { return header != null ? header.Extent.Height : 0; }
    }

    private float GetImageScale(Rectangle marginBounds)
    {
      return Math.Min(100f / 96f, marginBounds.Width / (float)image.Width);
    }

    internal int CountPages(Rectangle marginBounds)
    {
      if (image == null || image.Height == 0 || marginBounds.Height <= 0)
        return 1;
      var imageHeight = image.Height * GetImageScale(marginBounds);
      var first = marginBounds.Height - HeaderHeight;
      if (imageHeight <= first)
        return 1;
      return 1 + (int)Math.Ceiling((imageHeight - first) / marginBounds.Height);
    }

    internal void DrawPage(Graphics graphics, Rectangle pageBounds, Rectangle marginBounds, int pageIndex, int pageCount)
    {
      float top = marginBounds.Top;
      if (pageIndex == 0 && header != null)
      {
        header.Draw(graphics, new RectangleF(marginBounds.Left, top, marginBounds.Width, HeaderHeight), 1, pageCount);
        top += HeaderHeight;
      }

      if (image != null && image.Width > 0)
      {
        var scale = GetImageScale(marginBounds);
        var offset = pageIndex == 0 ? 0 : marginBounds.Height - HeaderHeight + (pageIndex - 1) * marginBounds.Height;
        var height = Math.Min(marginBounds.Bottom - top, image.Height * scale - offset);
        if (height > 0)
        {
          var source = new RectangleF(0, offset / scale, image.Width, height / scale);
          var target = new RectangleF(marginBounds.Left, top, image.Width * scale, height);
          graphics.DrawImage(image, target, source, GraphicsUnit.Pixel);
        }
      }

      if (body != null)
      {
        var extent = body.Extent;
        var available = new SizeF(marginBounds.Width, marginBounds.Bottom - top);
        // The bricks are scaled down to fit the space left on a single page and never continue
        // onto another, unlike XtraPrinting, which breaks a long document across pages.
        var scale = 1f;
        if (extent.Width > available.Width)
          scale = available.Width / extent.Width;
        if (extent.Height * scale > available.Height)
          scale = available.Height / extent.Height;
        var state = graphics.Save();
        graphics.TranslateTransform(marginBounds.Left, top);
        graphics.ScaleTransform(scale, scale);
        body.Draw(graphics, new RectangleF(0, 0, available.Width / scale, available.Height / scale), pageIndex + 1, pageCount);
        graphics.Restore(state);
      }

      if (footer != null)
        footer.Draw(graphics, new RectangleF(marginBounds.Left, marginBounds.Bottom, marginBounds.Width, pageBounds.Bottom - marginBounds.Bottom), pageIndex + 1, pageCount);
    }

    /// <summary>
    /// Открывает диалог печати и печатает документ, если пользователь согласился.
    /// </summary>
    internal DialogResult Print(IWin32Window owner)
    {
      try
      {
        using (var document = CreatePrintDocument())
        using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
        {
          var result = owner != null ? dialog.ShowDialog(owner) : dialog.ShowDialog();
          if (result == DialogResult.OK)
            document.Print();
          return result;
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(owner, ex.Message, "Печать", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return DialogResult.Cancel;
      }
    }

    /// <summary>
    /// Показывает страницы документа в окне просмотра с кнопкой печати.
    /// </summary>
    internal void ShowPreview(IWin32Window owner)
    {
      var pageSize = landscape ? new Size(A4.Height, A4.Width) : A4;
      var marginBounds = new Rectangle(margins.Left, margins.Top,
        pageSize.Width - margins.Left - margins.Right, pageSize.Height - margins.Top - margins.Bottom);
      var pageCount = CountPages(marginBounds);
      var bitmaps = new List<Bitmap>();

      // The preview is a plain form with a scrolling column of page bitmaps and a single print
      // button, unlike the XtraPrinting preview window, which also offers zoom, navigation and
      // export.
      using (var form = new Form())
      {
        form.Text = "Предварительный просмотр";
        form.Size = new Size(900, 700);
        form.StartPosition = FormStartPosition.CenterScreen;
        form.ShowInTaskbar = false;

        var pages = new FlowLayoutPanel
        {
          Dock = DockStyle.Fill,
          AutoScroll = true,
          FlowDirection = FlowDirection.TopDown,
          WrapContents = false,
          BackColor = SystemColors.AppWorkspace
        };
        for (var i = 0; i < pageCount; i++)
        {
          var bitmap = new Bitmap(pageSize.Width * 96 / 100, pageSize.Height * 96 / 100);
          using (var graphics = Graphics.FromImage(bitmap))
          {
            graphics.Clear(Color.White);
            graphics.PageUnit = GraphicsUnit.Pixel;
            graphics.ScaleTransform(0.96f, 0.96f);
            DrawPage(graphics, new Rectangle(Point.Empty, pageSize), marginBounds, i, pageCount);
          }
          bitmaps.Add(bitmap);
          pages.Controls.Add(new PictureBox { Image = bitmap, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) });
        }

        var toolStrip = new ToolStrip();
        var printButton = new ToolStripButton("Печать...");
        printButton.Click += (sender, e) => Print(form);
        toolStrip.Items.Add(printButton);

        form.Controls.Add(pages);
        form.Controls.Add(toolStrip);
        form.ShowDialog(owner);
      }

      foreach (var bitmap in bitmaps)
        bitmap.Dispose();
    }

    private PrintDocument CreatePrintDocument()
    {
      var document = new PrintDocument();
      document.DefaultPageSettings.Landscape = landscape;
      document.DefaultPageSettings.Margins = (Margins)margins.Clone();
      var page = 0;
      var pageCount = 0;
      document.BeginPrint += (sender, e) =>
      {
        page = 0;
        pageCount = -1;
      };
      document.PrintPage += (sender, e) =>
      {
        if (pageCount < 0)
          pageCount = CountPages(e.MarginBounds);
        DrawPage(e.Graphics, e.PageBounds, e.MarginBounds, page, pageCount);
        page++;
        e.HasMorePages = page < pageCount;
      };
      return document;
    }
  }
}
