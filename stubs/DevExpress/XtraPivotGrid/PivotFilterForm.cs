// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Окно фильтра поля: отметки у показываемых значений.
  /// </summary>
  internal sealed class PivotFilterForm : Form
  {
    private readonly CheckedListBox list;
    private readonly List<PivotGridFilterItem> items;

    internal PivotFilterForm(string caption, IList<PivotGridFilterItem> allItems)
    {
      items = allItems.Where(i => i.IsVisible).ToList();
      Text = caption;
      FormBorderStyle = FormBorderStyle.SizableToolWindow;
      StartPosition = FormStartPosition.Manual;
      ShowInTaskbar = false;
      MinimizeBox = false;
      MaximizeBox = false;
      ClientSize = new Size(240, 300);

      list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
      foreach (var item in items)
        list.Items.Add(item, item.IsChecked);

      var all = new CheckBox { Text = "(Все)", Dock = DockStyle.Top, Checked = items.All(i => i.IsChecked) };
      all.Click += (sender, e) =>
      {
        for (var i = 0; i < list.Items.Count; i++)
          list.SetItemChecked(i, all.Checked);
      };

      var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
      var cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
      var ok = new Button { Text = "ОК", DialogResult = DialogResult.OK };
      buttons.Controls.Add(cancel);
      buttons.Controls.Add(ok);
      AcceptButton = ok;
      CancelButton = cancel;

      Controls.Add(list);
      Controls.Add(all);
      Controls.Add(buttons);
    }

    /// <summary>
    /// Переносит отметки окна в пункты фильтра.
    /// </summary>
    internal void ApplyChecks()
    {
      for (var i = 0; i < items.Count; i++)
        items[i].IsChecked = list.GetItemChecked(i);
    }
  }
}
