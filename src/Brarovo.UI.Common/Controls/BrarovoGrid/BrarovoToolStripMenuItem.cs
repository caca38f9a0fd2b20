using System.Windows.Forms;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
  /// <summary>Пункт контекстного меню таблицы, добавляемый экраном.</summary>
  public class BrarovoToolStripMenuItem : ToolStripMenuItem
  {
    public BrarovoToolStripMenuItem(string text)
      : base(text)
    {
    }
  }
}
