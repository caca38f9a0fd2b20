// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
  /// <summary>Две панели с разделителем (внутри SplitContainer).</summary>
  public class SplitContainerControl : Control, ISupportInitialize
  {
    readonly SplitContainer split;
    SplitPanelVisibility panelVisibility;
    bool horizontal = true;
    int splitterPosition = -1;

    public SplitContainerControl()
    {
      split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Vertical };
      Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
      Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
      Panel1.MinSizeChanged += (sender, e) => split.Panel1MinSize = Panel1.MinSize;
      Panel2.MinSizeChanged += (sender, e) => split.Panel2MinSize = Panel2.MinSize;
      split.Panel1.Controls.Add(Panel1);
      split.Panel2.Controls.Add(Panel2);
      Controls.Add(split);
    }

    public SplitGroupPanel Panel1 { get; }

    public SplitGroupPanel Panel2 { get; }

    /// <summary>true — панели слева и справа, false — сверху и снизу.</summary>
    public bool Horizontal
    {
      get { return horizontal; }
      set
      {
        horizontal = value;
        split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
        ApplySplitterPosition();
      }
    }

    public SplitPanelVisibility PanelVisibility
    {
      get { return panelVisibility; }
      set
      {
        panelVisibility = value;
        // Only the Panel1 value hides anything here, so Panel2 leaves both panels shown, whereas
        // DevExpress then shows only the second panel.
        split.Panel2Collapsed = value == SplitPanelVisibility.Panel1;
        Panel2.Visible = value != SplitPanelVisibility.Panel1;
      }
    }

    public int SplitterPosition
    {
      get { return split.SplitterDistance; }
      set { splitterPosition = value; ApplySplitterPosition(); }
    }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
      ApplySplitterPosition();
    }

    protected override void OnSizeChanged(EventArgs e)
    {
      base.OnSizeChanged(e);
      ApplySplitterPosition();
    }

    void ApplySplitterPosition()
    {
      if (splitterPosition < 0)
      {
        return;
      }
      var size = split.Orientation == Orientation.Vertical ? split.Width : split.Height;
      if (splitterPosition > split.Panel1MinSize && splitterPosition < size - split.Panel2MinSize - split.SplitterWidth)
      {
        try
        {
          split.SplitterDistance = splitterPosition;
        }
        catch (InvalidOperationException)
        {
        }
      }
    }
  }
}
