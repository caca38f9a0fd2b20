// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
  /// <summary>Однострочное поле, раскрывающее многострочный текст.</summary>
  public class MemoExEdit : PopupBaseEdit
  {
    TextBox memo;

    public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)base.Properties;

    protected override RepositoryItem CreateRepositoryItem()
    {
      return new RepositoryItemMemoExEdit();
    }

    protected override Control CreatePopupControl()
    {
      if (memo == null)
      {
        memo = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, Size = new Size(250, 120) };
      }
      memo.ReadOnly = Properties.ReadOnly;
      memo.Text = Text;
      memo.Width = Width;
      return memo;
    }

    protected override void OnPopupClosed()
    {
      // Every close of the popup commits the memo text here; this popup has no OK or Cancel
      // buttons, unlike the DevExpress one.
      if (memo != null && !Properties.ReadOnly)
      {
        Text = memo.Text;
      }
      base.OnPopupClosed();
    }
  }
}
