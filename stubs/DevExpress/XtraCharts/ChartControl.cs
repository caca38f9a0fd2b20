// Стенд DevExpress (XtraCharts): написан по вызовам программы.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
  /// <summary>
  /// График: хранит серии, заголовки, диаграмму и настройки; рисует серии простыми линиями
  /// (столбцами для видов Bar и Pie) с легендой, без интерактивности.
  /// </summary>
  public class ChartControl : Control, ISupportInitialize
  {
    private static readonly Color[] DefaultColors =
    {
      Color.SteelBlue, Color.IndianRed, Color.OliveDrab, Color.MediumPurple, Color.DarkOrange, Color.Teal
    };

    private readonly CrosshairOptions crosshairOptions = new CrosshairOptions();
    private readonly XYDiagram diagram = new XYDiagram();
    private readonly ChartText emptyChartText = new ChartText();
    private readonly ChartText smallChartText = new ChartText();
    private readonly PaletteRepository paletteRepository = new PaletteRepository();
    private readonly SeriesCollection series;
    private readonly SeriesBase seriesTemplate = new SeriesBase();
    private readonly ChartTitleCollection titles;

    public ChartControl()
    {
      series = new SeriesCollection(this);
      titles = new ChartTitleCollection(this);
      SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
      BackColor = Color.White;
    }

    public CrosshairOptions CrosshairOptions
    {
      get { return crosshairOptions; }
    }

    public Diagram Diagram
    {
      get { return diagram; }
    }

    public ChartText EmptyChartText
    {
      get { return emptyChartText; }
    }

    public string PaletteName { get; set; }

    public PaletteRepository PaletteRepository
    {
      get { return paletteRepository; }
    }

    public SeriesCollection Series
    {
      get { return series; }
    }

    public Series[] SeriesSerializable
    {
      get { return series.ToArray(); }
      set
      {
        series.Clear();
        if (value != null)
          series.AddRange(value);
      }
    }

    /// <summary>
    /// Stored only: series are drawn in collection order, whereas DevExpress orders them by this
    /// setting.
    /// </summary>
    public SortingMode SeriesSorting { get; set; }

    /// <summary>
    /// Stored only, whereas DevExpress uses the template to generate series from a bound data
    /// source.
    /// </summary>
    public SeriesBase SeriesTemplate
    {
      get { return seriesTemplate; }
    }

    public ChartText SmallChartText
    {
      get { return smallChartText; }
    }

    public ChartTitleCollection Titles
    {
      get { return titles; }
    }

    void ISupportInitialize.BeginInit()
    {
    }

    void ISupportInitialize.EndInit()
    {
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      var graphics = e.Graphics;
      graphics.Clear(BackColor);
      var bounds = Rectangle.Inflate(ClientRectangle, -8, -8);

      using (var titleFont = new Font(Font.FontFamily, Font.Size + 2, FontStyle.Bold))
      {
        foreach (var title in titles.Items.Where(t => t.Visible && !string.IsNullOrEmpty(t.Text)))
        {
          var size = graphics.MeasureString(title.Text, titleFont, bounds.Width);
          using (var format = new StringFormat { Alignment = StringAlignment.Center })
            graphics.DrawString(title.Text, titleFont, Brushes.Black, new RectangleF(bounds.X, bounds.Y, bounds.Width, size.Height), format);
          bounds.Y += (int)size.Height + 4;
          bounds.Height -= (int)size.Height + 4;
        }
      }

      var shown = series.Where(s => s.Visible && s.Points.Count > 0).ToList();
      if (shown.Count == 0)
      {
        DrawCentered(graphics, emptyChartText.Text, bounds);
        return;
      }

      var legendWidth = (int)shown.Max(s => graphics.MeasureString(s.Name ?? string.Empty, Font).Width) + 24;
      var legend = new Rectangle(bounds.Right - legendWidth, bounds.Y, legendWidth, bounds.Height);
      var plot = new Rectangle(bounds.X + 60, bounds.Y + 4, bounds.Width - legendWidth - 68, bounds.Height - 28);
      if (plot.Width < 20 || plot.Height < 20)
      {
        DrawCentered(graphics, smallChartText.Text, bounds);
        return;
      }

      var axisTitle = diagram.AxisY.Title;
      if (axisTitle.Visible && !string.IsNullOrEmpty(axisTitle.Text))
      {
        graphics.DrawString(axisTitle.Text, Font, Brushes.DimGray, bounds.X, bounds.Y);
        plot.Y += Font.Height + 4;
        plot.Height -= Font.Height + 4;
      }

      var arguments = GetArguments(shown);
      // Only each point's first value is plotted, whereas DevExpress range and financial views use
      // several values per point.
      var values = shown.SelectMany(s => s.Points).Select(p => p.Values.Length > 0 ? p.Values[0] : 0).ToList();
      var min = Math.Min(0, values.Min());
      var max = Math.Max(0, values.Max());
      if (max <= min)
        max = min + 1;
      Func<double, float> toY = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
      var step = plot.Width / (float)arguments.Count;

      DrawAxes(graphics, plot, arguments, min, max, toY, step);
      for (var i = 0; i < shown.Count; i++)
      {
        var color = GetColor(i);
        var item = shown[i];
        var points = item.Points
          .Select(p => new { Index = arguments.IndexOf(p.Argument), Value = p.Values.Length > 0 ? p.Values[0] : 0 })
          .OrderBy(p => p.Index)
          .ToList();
        if (item.ViewType == ViewType.Bar || item.ViewType == ViewType.Pie)
        {
          var width = Math.Max(1, step * 0.8f / shown.Count);
          using (var brush = new SolidBrush(color))
            foreach (var point in points)
            {
              var x = plot.X + point.Index * step + step * 0.1f + i * width;
              var top = Math.Min(toY(point.Value), toY(0));
              graphics.FillRectangle(brush, x, top, width, Math.Abs(toY(point.Value) - toY(0)));
            }
        }
        else
        {
          var line = points.Select(p => new PointF(plot.X + p.Index * step + step / 2, toY(p.Value))).ToArray();
          using (var pen = new Pen(color, 2))
          {
            if (line.Length > 1)
              graphics.DrawLines(pen, line);
            foreach (var point in line)
              graphics.DrawEllipse(pen, point.X - 2, point.Y - 2, 4, 4);
          }
        }

        var y = legend.Y + i * (Font.Height + 4);
        using (var brush = new SolidBrush(color))
          graphics.FillRectangle(brush, legend.X + 4, y + 2, 12, Font.Height - 4);
        graphics.DrawString(item.Name ?? string.Empty, Font, Brushes.Black, legend.X + 20, y);
      }
    }

    private void DrawAxes(Graphics graphics, Rectangle plot, List<object> arguments, double min, double max, Func<double, float> toY, float step)
    {
      graphics.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
      graphics.DrawLine(Pens.Gray, plot.Left, toY(0), plot.Right, toY(0));
      for (var i = 0; i <= 4; i++)
      {
        var value = min + (max - min) * i / 4;
        var y = toY(value);
        graphics.DrawLine(Pens.Gainsboro, plot.Left + 1, y, plot.Right, y);
        // The Y axis always gets five evenly spaced ticks labeled with N2. DevExpress picks grid
        // spacing itself and formats labels by the axis label settings.
        var text = value.ToString("N2");
        var size = graphics.MeasureString(text, Font);
        graphics.DrawString(text, Font, Brushes.DimGray, plot.Left - size.Width - 2, y - size.Height / 2);
      }

      var every = Math.Max(1, (int)Math.Ceiling(arguments.Count * 90f / Math.Max(1, plot.Width)));
      for (var i = 0; i < arguments.Count; i += every)
      {
        var text = FormatArgument(arguments[i]);
        var size = graphics.MeasureString(text, Font);
        graphics.DrawString(text, Font, Brushes.DimGray, plot.X + i * step + step / 2 - size.Width / 2, plot.Bottom + 4);
      }
    }

    private void DrawCentered(Graphics graphics, string text, Rectangle bounds)
    {
      if (string.IsNullOrEmpty(text))
        return;
      using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
        graphics.DrawString(text, Font, Brushes.DimGray, bounds, format);
    }

    private static List<object> GetArguments(IEnumerable<Series> shown)
    {
      var arguments = new List<object>();
      foreach (var point in shown.SelectMany(s => s.Points))
        if (!arguments.Contains(point.Argument))
          arguments.Add(point.Argument);
      // Arguments are spaced evenly along X, sorted only when all are DateTime and otherwise kept
      // in first-seen order. DevExpress places numeric and date-time arguments on a scale by their
      // value.
      if (arguments.All(a => a is DateTime))
        arguments.Sort((a, b) => ((DateTime)a).CompareTo((DateTime)b));
      return arguments;
    }

    private static string FormatArgument(object argument)
    {
      if (argument is DateTime)
        return ((DateTime)argument).ToShortDateString();
      return argument != null ? argument.ToString() : string.Empty;
    }

    private Color GetColor(int index)
    {
      // When Find returns nothing or a palette with no entries, the fixed six-color list is used
      // instead of DevExpress's built-in named palettes.
      var palette = paletteRepository.Find(PaletteName);
      if (palette != null && palette.Entries.Length > 0)
        return palette.Entries[index % palette.Entries.Length].Color;
      return DefaultColors[index % DefaultColors.Length];
    }
  }
}
