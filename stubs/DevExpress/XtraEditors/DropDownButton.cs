// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraEditors
{
  /// <summary>
  /// Кнопка с выпадающим элементом. При стрелке (Show) щелчок по стрелке раскрывает DropDownControl,
  /// щелчок по остальной части — обычный Click. Без стрелки (Hide) щелчок по кнопке раскрывает DropDownControl.
  /// </summary>
  public class DropDownButton : SimpleButton
  {
    const int ArrowWidth = 16;
    DropDownArrowStyle dropDownArrowStyle;
    bool clickOnArrow;

    public DropDownArrowStyle DropDownArrowStyle
    {
      get { return dropDownArrowStyle; }
      set { dropDownArrowStyle = value; Invalidate(); }
    }

    public IDXDropDownControl DropDownControl { get; set; }

    public IDXMenuManager MenuManager { get; set; }

    public void ShowDropDown()
    {
      DropDownControl?.Show(MenuManager, this, PointToScreen(new Point(0, Height)));
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      clickOnArrow = DropDownArrowStyle == DropDownArrowStyle.Show && DropDownControl != null && e.X >= Width - ArrowWidth;
      base.OnMouseDown(e);
    }

    protected override void OnClick(EventArgs e)
    {
      if (clickOnArrow || DropDownArrowStyle == DropDownArrowStyle.Hide && DropDownControl != null)
      {
        clickOnArrow = false;
        ShowDropDown();
        return;
      }
      base.OnClick(e);
    }

    protected override void OnPaint(PaintEventArgs pevent)
    {
      base.OnPaint(pevent);
      if (DropDownArrowStyle == DropDownArrowStyle.Show)
      {
        var x = Width - ArrowWidth;
        var y = Height / 2 - 2;
        pevent.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 5);
        pevent.Graphics.FillPolygon(Enabled ? Brushes.Black : Brushes.Gray, new[] { new Point(x + 4, y), new Point(x + 12, y), new Point(x + 8, y + 4) });
      }
    }
  }
}
