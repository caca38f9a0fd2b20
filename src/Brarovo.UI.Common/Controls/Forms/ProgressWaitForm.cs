/*
 * A fixed-size 240×60 window with no control box whose only content is a centered "Подождите..."
 * label filling the client area.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Brarovo.UI.Common.Controls.Forms
{
  /// <summary>Окно ожидания "Подождите...".</summary>
  public class ProgressWaitForm : Form
  {
    public ProgressWaitForm()
    {
      FormBorderStyle = FormBorderStyle.FixedSingle;
      ControlBox = false;
      ClientSize = new Size(240, 60);
      Controls.Add(new Label { Text = "Подождите...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
    }
  }
}
