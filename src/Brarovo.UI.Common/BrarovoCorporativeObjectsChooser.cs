/*
 * Lets the user tick corporate entities in a drop-down checked list. Assigning AvailableTypes
 * reloads the list with every non-deleted entity that is an instance of one of the given types,
 * and the read-only editor text shows the ticked entries joined by commas. User ticks go through
 * the ItemCheck handler, which clears other ticks when MultiCheck is off and then refreshes the
 * text. CheckItems and CheckDepartment tick entries from code, and CheckedItems wraps the ticked
 * entities.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Brarovo.UI.Common
{
  /// <summary>Выбор объектов корпорации (подразделений, складов) флажками в раскрывающемся списке.</summary>
  public class BrarovoCorporativeObjectsChooser : PopupContainerEdit
  {
    private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
    private List<Type> availableTypes = new List<Type>();

    public BrarovoCorporativeObjectsChooser()
    {
      var container = new PopupContainerControl { Width = 250, Height = 200 };
      container.Controls.Add(list);
      Properties.PopupControl = container;
      // Only ShowChecked sets Text, so typing is turned off.
      Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      list.ItemCheck += (sender, e) =>
      {
        // ItemCheck fires before the tick changes, so CheckedIndices still holds the old set.
        // Unticking each other index re-enters this handler with an Unchecked value, which stops
        // there.
        if (!MultiCheck && e.NewValue == CheckState.Checked)
        {
          foreach (int index in list.CheckedIndices.Cast<int>().Where(i => i != e.Index).ToList())
          {
            list.SetItemChecked(index, false);
          }
        }
        // Deferring lets CheckedItems see the tick that is being applied.
        BeginInvokeIfCreated(ShowChecked);
      };
    }

    /// <summary>Типы объектов, которые можно выбрать</summary>
    public List<Type> AvailableTypes
    {
      get { return availableTypes; }
      set
      {
        availableTypes = value;
        list.Items.Clear();
        foreach (var entity in EntityManager.INSTANCE.GetAllNotDeleted<Entity>().Where(e => value.Any(type => type.IsInstanceOfType(e))))
        {
          list.Items.Add(entity);
        }
      }
    }

    /// <summary>Можно отметить несколько объектов</summary>
    public bool MultiCheck { get; set; }

    public CorporativeObjectItem[] CheckedItems
    {
      get { return list.CheckedItems.Cast<Entity>().Select(entity => new CorporativeObjectItem(entity)).ToArray(); }
    }

    public DepartmentEntity FirstCheckedDepartmentEntity
    {
      get { return CheckedItems.Select(item => item.Entity).OfType<DepartmentEntity>().FirstOrDefault(); }
    }

    public void CheckItems(IEnumerable items)
    {
      var wanted = items.Cast<object>().ToList();
      for (var i = 0; i < list.Items.Count; i++)
      {
        // Ticks are matched with Equals against the list entries, so a wanted item missing from
        // the list is ignored and every other entry is unticked.
        list.SetItemChecked(i, wanted.Contains(list.Items[i]));
      }
      // Called directly so the text is current at once, before any deferred refresh from ItemCheck
      // runs.
      ShowChecked();
    }

    public void CheckDepartment(DepartmentEntity department)
    {
      CheckItems(new[] { department });
    }

    private void ShowChecked()
    {
      Text = string.Join(", ", CheckedItems.Select(item => item.ToString()));
    }

    private void BeginInvokeIfCreated(Action action)
    {
      // BeginInvoke needs a window handle, so without one the action runs at once.
      if (IsHandleCreated)
      {
        BeginInvoke(action);
      }
      else
      {
        action();
      }
    }
  }
}
