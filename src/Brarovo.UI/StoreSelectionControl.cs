/*
 * Keeps a list of stores and a set of selected ones, and mirrors them into a checked list in a
 * popup with an optional select-all box. Every selection change, from code or from the user, goes
 * through SetSelected, which raises Changed only when the set really differs. FillList rebuilds
 * the visible checks under the filling flag so the check handlers ignore them. The edit text is
 * refreshed after each change and when the popup closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Brarovo.UI
{
  /// <summary>
  /// Выбор складов отчета: раскрывающийся список складов с флажками.
  /// Об изменении выбора (пользователем или из кода) сообщает событие <see cref="Changed"/>.
  /// </summary>
  public class StoreSelectionControl : XtraUserControl, IChangeable
  {
    private readonly PopupContainerEdit edit = new PopupContainerEdit { Dock = DockStyle.Fill };
    private readonly CheckBox checkAll = new CheckBox { Text = "Выбрать все", Dock = DockStyle.Top, Padding = new Padding(3, 0, 0, 0) };
    private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false, BorderStyle = BorderStyle.FixedSingle };
    private readonly PopupContainerControl container = new PopupContainerControl { Width = 250, Height = 200 };
    /// <summary>
    /// The order of items sets the order of the list and of SelectedItems.
    /// </summary>
    private List<Store> items = new List<Store>();
    private HashSet<Store> selected = new HashSet<Store>();
    /// <summary>
    /// Stays false until the first InitData, which then checks all stores whatever selectAll is.
    /// </summary>
    private bool initialized;
    /// <summary>
    /// True while code sets check states, so OnItemCheck and OnCheckAllChanged do not treat those
    /// changes as user input.
    /// </summary>
    private bool filling;

    public StoreSelectionControl()
    {
      Size = new Size(250, 22);
      container.Controls.Add(list);
      container.Controls.Add(checkAll);
      edit.Properties.PopupControl = container;
      edit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      edit.Properties.ShowPopupCloseButton = false;
      Controls.Add(edit);
      checkAll.Visible = false;
      list.ItemCheck += OnItemCheck;
      checkAll.CheckedChanged += OnCheckAllChanged;
      edit.Closed += (sender, e) => ShowText();
    }

    /// <summary>Выбор складов изменился</summary>
    public event EventHandler Changed;

    /// <summary>Показывать над списком флажок "Выбрать все"</summary>
    public bool IsNeedSelectAll
    {
      get { return checkAll.Visible; }
      set { checkAll.Visible = value; }
    }

    /// <summary>При каждом заполнении (<see cref="InitData"/>) отмечать все склады</summary>
    public bool NeedCheckAll { get; set; }

    /// <summary>Склады, из которых выбирают; отмеченные склады, которых нет в новом списке, перестают быть выбранными.</summary>
    public IEnumerable<Store> Items
    {
      get { return items.ToList(); }
      set
      {
        // Duplicates are removed so each store appears once; null gives an empty list.
        items = value == null ? new List<Store>() : value.Distinct().ToList();
        // The selection is narrowed to the new list before it is redrawn, so dropping a checked
        // store raises Changed.
        SetSelected(selected.Where(store => items.Contains(store)));
        FillList();
      }
    }

    /// <summary>Отмеченные склады в порядке списка</summary>
    public IEnumerable<Store> SelectedItems
    {
      get { return items.Where(store => selected.Contains(store)).ToList(); }
      set
      {
        // Stores not in items are kept in selected but are neither shown nor returned by
        // SelectedItems.
        SetSelected(value ?? Enumerable.Empty<Store>());
        FillList();
      }
    }

    /// <summary>
    /// Заполняет список складами, с которыми работает пользователь (<see cref="StoreHelper.GetOwnedStores"/>).
    /// selectAll (или <see cref="NeedCheckAll"/>) отмечает все склады; иначе отмеченные ранее склады остаются отмеченными,
    /// а при первом заполнении отмечаются все.
    /// </summary>
    public void InitData(bool selectAll = true)
    {
      var stores = StoreHelper.GetOwnedStores().ToList();
      // For example, InitData(false) on the first call still checks every store. On later calls it
      // keeps only the previously checked stores that are still owned.
      var checkAllStores = selectAll || NeedCheckAll || !initialized;
      initialized = true;
      items = stores;
      SetSelected(checkAllStores ? stores : selected.Where(store => stores.Contains(store)));
      FillList();
    }

    /// <summary>Запоминает выбор; если он изменился, поднимает <see cref="Changed"/>.</summary>
    private void SetSelected(IEnumerable<Store> stores)
    {
      var newSelected = new HashSet<Store>(stores);
      // An equal set returns early, so refilling with the same selection raises no Changed.
      if (newSelected.SetEquals(selected))
      {
        return;
      }
      selected = newSelected;
      OnChanged();
    }

    private void OnChanged()
    {
      // The handler is copied to a local so it cannot change between the null check and the call.
      var handler = Changed;
      if (handler != null)
      {
        handler(this, EventArgs.Empty);
      }
    }

    private void FillList()
    {
      filling = true;
      try
      {
        list.Font = checkAll.Font = Font;
        list.Items.Clear();
        foreach (var store in items)
        {
          list.Items.Add(store, selected.Contains(store));
        }
        // The box is checked only when at least one store exists and all are selected; an empty
        // list leaves it unchecked.
        checkAll.Checked = items.Count > 0 && items.All(store => selected.Contains(store));
        // Height is one row per store plus 8 pixels, plus the box height if it is shown, clamped
        // to 60..300. For example, 5 stores with ItemHeight 15 and no box give 83; 30 stores give
        // 300.
        container.Height = Math.Min(300, Math.Max(60, items.Count * list.ItemHeight + 8 + (checkAll.Visible ? checkAll.Height : 0)));
      }
      finally
      {
        filling = false;
      }
      ShowText();
    }

    private void OnItemCheck(object sender, ItemCheckEventArgs e)
    {
      if (filling)
      {
        return;
      }
      // ItemCheck fires before the item's state changes, so the new state comes from e.NewValue
      // and the set is built from selected, not from the list's checked items.
      var store = (Store)list.Items[e.Index];
      var stores = new HashSet<Store>(selected);
      if (e.NewValue == CheckState.Checked)
      {
        stores.Add(store);
      }
      else
      {
        stores.Remove(store);
      }
      SetSelected(stores);
      // Setting the box under the filling flag keeps OnCheckAllChanged from selecting or clearing
      // every store.
      filling = true;
      checkAll.Checked = items.Count > 0 && items.All(item => selected.Contains(item));
      filling = false;
      ShowText();
    }

    private void OnCheckAllChanged(object sender, EventArgs e)
    {
      if (filling)
      {
        return;
      }
      // Checking the box selects every store and unchecking clears all; FillList then redraws the
      // checks.
      SetSelected(checkAll.Checked ? items : Enumerable.Empty<Store>());
      FillList();
    }

    /// <summary>Текст поля: "Все склады" или названия отмеченных складов.</summary>
    private void ShowText()
    {
      var stores = SelectedItems.ToList();
      // "Все склады" appears only when more than one store exists and all are selected. A single
      // store shows its name, and no selection gives empty text.
      edit.Text = stores.Count > 0 && stores.Count == items.Count && items.Count > 1
        ? "Все склады"
        : string.Join(", ", stores.Select(store => store.NameLocal));
    }
  }
}
