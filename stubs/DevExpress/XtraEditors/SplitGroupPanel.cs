// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
  /// <summary>Панель SplitContainerControl.</summary>
  public class SplitGroupPanel : GroupControl
  {
    int minSize;

    public SplitGroupPanel()
    {
      Padding = Padding.Empty;
    }

    public int MinSize
    {
      get { return minSize; }
      set { minSize = value; MinSizeChanged?.Invoke(this, EventArgs.Empty); }
    }

    internal event EventHandler MinSizeChanged;

    /// <summary>
    /// The empty body never calls base.OnPaint, so Paint handlers attached to the panel never run
    /// in this stub; on a WinForms control, OnPaint raises Paint.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
    }
  }
}
