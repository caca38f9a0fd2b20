using System;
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

    /// <summary>Действие по выбору пункта (параметр - пункт)</summary>
    public Action<object> ActionItemClick { get; set; }

    protected override void OnClick(EventArgs e)
    {
      base.OnClick(e);
      if (ActionItemClick != null)
      {
        ActionItemClick(this);
      }
    }
  }
}
