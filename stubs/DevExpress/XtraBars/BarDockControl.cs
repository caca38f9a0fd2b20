// Стенд DevExpress (XtraBars): написан по вызовам программы.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
  /// <summary>
  /// Полоса у края формы, в которой стоят пристыкованные к этому краю панели.
  /// </summary>
  public class BarDockControl : Control
  {
    /// <summary>
    /// Ставит панели (ToolStrip) сверху вниз и подгоняет свой размер под них; без панелей полоса нулевая.
    /// </summary>
    internal void SetToolStrips(IList<ToolStrip> strips)
    {
      var old = Controls.OfType<ToolStrip>().ToArray();
      Controls.Clear();
      foreach (var strip in old)
        strip.Dispose();

      var vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
      var extent = 0;
      foreach (var strip in strips.Reverse())
      {
        strip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
        Controls.Add(strip);
        extent += vertical ? strip.PreferredSize.Width : strip.PreferredSize.Height;
      }
      if (vertical)
        Width = extent;
      else
        Height = extent;
    }
  }
}
