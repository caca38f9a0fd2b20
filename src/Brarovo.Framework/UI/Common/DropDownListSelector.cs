/*
 * Multi-select drop-down made of a popup container holding a checked list box, with the checked
 * items shown as comma-joined text in a non-editable box. Setting Data rebuilds the list and
 * checks every item. SelectedData rebuilds the same items with only the given ones checked. Every
 * rebuild and every user check change ends in OnSelectionChanged, which refreshes the text and
 * raises Changed.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Brarovo.Framework.UI.Common
{
  /// <summary>Раскрывающийся список с флажками: выбор нескольких элементов из Data.</summary>
  public class DropDownListSelector : XtraUserControl, IChangeable
  {
    private readonly PopupContainerEdit edit = new PopupContainerEdit { Dock = DockStyle.Fill };
    private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
    private readonly PopupContainerControl container = new PopupContainerControl { Width = 250, Height = 120 };
    /// <summary>
    /// Never null, because the Data setter replaces null with an empty array.
    /// </summary>
    private IList data = new object[0];
    /// <summary>
    /// Set during Fill so that any ItemCheck raised while items are added doesn't post extra
    /// updates; Fill raises one update at the end.
    /// </summary>
    private bool filling;

    public DropDownListSelector()
    {
      Size = new Size(200, 22);
      container.Controls.Add(list);
      edit.Properties.PopupControl = container;
      edit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      Controls.Add(edit);
      list.ItemCheck += (sender, e) =>
      {
        if (!filling)
        {
          // ItemCheck fires before the checked state changes, so the update is posted to run
          // afterwards, when CheckedItems already holds the new state.
          BeginInvoke((Action)OnSelectionChanged);
        }
      };
    }

    public event EventHandler Changed;

    public bool IsNeedSelectAll { get; set; }

    public bool NeedCheckAll { get; set; }


    /// <summary>Элементы для выбора (подпись - ToString()); все отмечены</summary>
    public IList Data
    {
      get { return data; }
      set
      {
        data = value ?? new object[0];
        Fill(data);
      }
    }

    /// <summary>Отмеченные элементы в порядке Data</summary>
    public IList SelectedData
    {
      get { return list.CheckedItems.Cast<object>().ToList(); }
      // Only items present in Data can be checked; a null value checks nothing.
      set { Fill(value == null ? new object[0] : value.Cast<object>().ToArray()); }
    }

    private void Fill(IList selected)
    {
      filling = true;
      list.Items.Clear();
      foreach (var item in data)
      {
        // Contains compares with Equals, so a selected item must equal an item of Data to get its
        // check.
        list.Items.Add(item, selected.Contains(item));
      }
      // The popup height fits the items plus 8 pixels, clamped to 40–300; e.g. 5 items at 16 px
      // give 88, and 30 items give 300.
      container.Height = Math.Min(300, Math.Max(40, data.Count * list.ItemHeight + 8));
      filling = false;
      OnSelectionChanged();
    }

    private void OnSelectionChanged()
    {
      edit.Text = string.Join(", ", list.CheckedItems.Cast<object>().Select(item => item.ToString()).ToArray());
      var handler = Changed;
      if (handler != null)
      {
        handler(this, EventArgs.Empty);
      }
    }
  }
}
