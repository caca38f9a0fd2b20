using System;
using System.Windows.Forms;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
  /// <summary>Открывается контекстное меню таблицы; items - его пункты, их можно изменить.</summary>
  public delegate void ShowContextMenuHandler(object sender, EventArgs e, ToolStripItemCollection items);
}
