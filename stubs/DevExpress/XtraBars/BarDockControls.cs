// Стенд DevExpress (XtraBars): написан по вызовам программы.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
  /// <summary>
  /// Полосы у краёв формы; дизайнер добавляет их в порядке: верх, низ, лево, право.
  /// </summary>
  public class BarDockControls
  {
    private static readonly DockStyle[] Sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };

    private readonly List<BarDockControl> controls = new List<BarDockControl>();

    public int Add(BarDockControl control)
    {
      if (controls.Count < Sides.Length)
        control.Dock = Sides[controls.Count];
      controls.Add(control);
      return controls.Count - 1;
    }

    internal IList<BarDockControl> Items
    {
      get { return controls; }
    }
  }
}
