/*
 * Edits a store's responsible users and roles through two checked lists. Each list is rebuilt from
 * all not-deleted users or roles and is checked where the store's list already holds the same id.
 * Each later check or uncheck edits the store's list in place. SetData must be called before the
 * lists are filled or clicked, because both the fill methods and the check handlers read the store
 * field.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common.Stores
{
  /// <summary>Ответственные за склад сотрудники и роли; правит списки переданного склада.</summary>
  public class StoreCommonPanel : UserControl
  {
    private readonly CheckedListBox listUsers = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
    private readonly CheckedListBox listRoles = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
    private Store store;
    /// <summary>
    /// Set during Fill so check events raised while items are added do not touch the store lists.
    /// </summary>
    private bool filling;

    public StoreCommonPanel()
    {
      var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
      layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
      layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
      layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
      layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
      layout.Controls.Add(new Label { Text = "Ответственные сотрудники", AutoSize = true }, 0, 0);
      layout.Controls.Add(new Label { Text = "Ответственные роли", AutoSize = true }, 1, 0);
      layout.Controls.Add(listUsers, 0, 1);
      layout.Controls.Add(listRoles, 1, 1);
      Controls.Add(layout);
      listUsers.ItemCheck += (sender, e) => OnItemCheck(listUsers, e, store.ResponsibleUsers);
      listRoles.ItemCheck += (sender, e) => OnItemCheck(listRoles, e, store.ResponsibleRoles);
    }

    /// <summary>Только просмотр</summary>
    public bool ReadOnly
    {
      get { return !listUsers.Enabled; }
      // ReadOnly is read from the users list only; the setter keeps both lists in step.
      set { listUsers.Enabled = listRoles.Enabled = !value; }
    }

    /// <summary>Показывает ответственных склада; изменения пишутся в этот же объект.</summary>
    public void SetData(Store store)
    {
      this.store = store;
      OnChangingUser();
      OnChangingRole();
    }

    public void OnChangingUser()
    {
      Fill(listUsers, EntityManager.INSTANCE.GetAllNotDeleted<User>().Select(user => new ResponsiblePerson { ChildId = user.Id, ChildName = user.Name }),
           store.ResponsibleUsers);
    }

    public void OnChangingRole()
    {
      Fill(listRoles, EntityManager.INSTANCE.GetAllNotDeleted<Role>().Select(role => new ResponsiblePerson { ChildId = role.Id, ChildName = role.Name }),
           store.ResponsibleRoles);
    }

    /// <summary>Склады изменились: списки ответственных от этого не зависят.</summary>
    public void OnChangingStore()
    {
    }

    private void Fill(CheckedListBox list, IEnumerable<ResponsiblePerson> candidates, List<ResponsiblePerson> chosen)
    {
      filling = true;
      list.Items.Clear();
      list.DisplayMember = "ChildName";
      foreach (var candidate in candidates)
      {
        // Items are new ResponsiblePerson objects, matched to the chosen list by ChildId rather
        // than by reference.
        list.Items.Add(candidate, chosen.Any(person => person.ChildId == candidate.ChildId));
      }
      filling = false;
    }

    private void OnItemCheck(CheckedListBox list, ItemCheckEventArgs e, List<ResponsiblePerson> chosen)
    {
      if (filling)
      {
        return;
      }
      // ItemCheck fires before the item's state changes, so e.NewValue gives the new state.
      var person = (ResponsiblePerson)list.Items[e.Index];
      // Removing every entry with the id first keeps at most one per id. Checking id A with A
      // already present still leaves one entry, and unchecking removes any duplicates.
      chosen.RemoveAll(p => p.ChildId == person.ChildId);
      if (e.NewValue == CheckState.Checked)
      {
        chosen.Add(person);
      }
    }
  }
}
