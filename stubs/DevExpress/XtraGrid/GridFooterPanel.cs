// Стенд DevExpress (XtraGrid): написан по вызовам программы.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
  /// <summary>Подвал GridControl: итоги колонок под их колонками.</summary>
  internal class GridFooterPanel : Control
  {
    readonly GridControl owner;

    internal GridFooterPanel(GridControl owner)
    {
      this.owner = owner;
      Height = 22;
      SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
      BackColor = SystemColors.Control;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
      (owner.MainView as GridView)?.PaintFooter(e.Graphics, owner.grid, Height);
    }
  }
}
