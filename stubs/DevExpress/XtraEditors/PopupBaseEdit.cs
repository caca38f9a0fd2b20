// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
  /// <summary>
  /// Редактор с выпадающим окном: поле и кнопка со стрелкой; ShowPopup показывает под полем
  /// элемент, который даёт CreatePopupControl.
  /// </summary>
  public class PopupBaseEdit : TextEdit
  {
    internal readonly Button dropButton;
    ToolStripDropDown popup;
    ToolStripControlHost host;
    DateTime closedAt;

    public PopupBaseEdit()
    {
      // The arrow is a separate WinForms button that is not part of Properties.Buttons; in
      // DevExpress the drop-down arrow is the default Combo button in Properties.Buttons.
      dropButton = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false };
      dropButton.Paint += (sender, e) =>
      {
        var x = dropButton.Width / 2;
        var y = dropButton.Height / 2 - 1;
        e.Graphics.FillPolygon(dropButton.Enabled ? Brushes.Black : Brushes.Gray, new[] { new Point(x - 4, y), new Point(x + 4, y), new Point(x, y + 4) });
      };
      dropButton.Click += (sender, e) =>
      {
        if ((DateTime.Now - closedAt).TotalMilliseconds > 250)
        {
          ShowPopup();
        }
      };
      Controls.Add(dropButton);
      inner.BringToFront();
      inner.MouseDown += (sender, e) =>
      {
        if (Properties.TextEditStyle == TextEditStyles.HideTextEditor && !IsPopupOpen)
        {
          ShowPopup();
        }
      };
    }

    public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

    protected override RepositoryItem CreateRepositoryItem()
    {
      return new RepositoryItemPopupBase();
    }

    internal override bool IsTextEditorDisabled => Properties.TextEditStyle != TextEditStyles.Standard;

    /// <summary>Выпадающее окно открыто.</summary>
    protected bool IsPopupOpen => popup != null && popup.Visible;

    /// <summary>Элемент для выпадающего окна (null — окна нет).</summary>
    protected virtual Control CreatePopupControl()
    {
      return null;
    }

    public virtual void ShowPopup()
    {
      var content = CreatePopupControl();
      if (content == null)
      {
        return;
      }
      if (popup == null || host.Control != content)
      {
        host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false };
        popup = new ToolStripDropDown { Padding = Padding.Empty };
        popup.Items.Add(host);
        popup.Closed += (sender, e) =>
        {
          closedAt = DateTime.Now;
          OnPopupClosed();
        };
      }
      content.Visible = true;
      host.Size = new Size(Math.Max(Width, content.Width), Math.Max(content.Height, 20));
      var anchor = IsHandleCreated && Visible
        ? PointToScreen(new Point(0, Height))
        : Parent != null && Parent.IsHandleCreated ? Parent.PointToScreen(new Point(Left, Bottom)) : Cursor.Position;
      popup.Show(anchor);
      content.Focus();
    }

    public virtual void ClosePopup()
    {
      if (IsPopupOpen)
      {
        popup.Close();
      }
    }

    public event ClosedEventHandler Closed;

    /// <summary>Окно закрыто: поднимает Closed.</summary>
    protected virtual void OnPopupClosed()
    {
      // The arguments carry no close mode here; DevExpress's ClosedEventArgs reports how the popup
      // closed through CloseMode.
      Closed?.Invoke(this, new ClosedEventArgs());
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && popup != null)
      {
        host.Control.Parent = null;
        popup.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
