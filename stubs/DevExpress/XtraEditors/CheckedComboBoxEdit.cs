// Стенд DevExpress (XtraEditors): написан по вызовам программы.
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
  /// <summary>
  /// Выпадающий список с флажками. Текст и EditValue — отмеченные значения через запятую.
  /// </summary>
  public class CheckedComboBoxEdit : PopupContainerEdit
  {
    CheckedListBox list;
    bool filling;

    public CheckedComboBoxEdit()
    {
      Properties.TextEditStyle = TextEditStyles.HideTextEditor;
      Properties.Items.Changed += (sender, e) =>
      {
        if (!filling)
        {
          UpdateText();
        }
      };
    }

    public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

    protected override RepositoryItem CreateRepositoryItem()
    {
      return new RepositoryItemCheckedComboBoxEdit();
    }

    public void CheckAll()
    {
      foreach (var item in Properties.Items.Items)
      {
        item.CheckState = CheckState.Checked;
      }
    }

    protected override Control CreatePopupControl()
    {
      if (list == null)
      {
        list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = BorderStyle.None };
        list.ItemCheck += (sender, e) =>
        {
          if (!filling)
          {
            Properties.Items.Items[e.Index].CheckState = e.NewValue;
          }
        };
      }
      filling = true;
      try
      {
        list.Items.Clear();
        foreach (var item in Properties.Items.Items)
        {
          list.Items.Add(item, item.CheckState);
        }
      }
      finally
      {
        filling = false;
      }
      list.Width = Width;
      list.Height = System.Math.Min(300, System.Math.Max(60, list.ItemHeight * list.Items.Count + 6));
      return list;
    }

    void UpdateText()
    {
      var text = string.Join(", ", Properties.Items.Items.Where(item => item.CheckState == CheckState.Checked).Select(item => item.ToString()));
      EditValue = text;
    }
  }
}
