/*
 * Shows any object as two read-only grids: its scalar properties as name/value rows on top, and
 * below, one row per element of its first list-valued property. SetObject rebuilds both grids each
 * time and keeps the object in Value. SetProduct checks Value before re-rendering with a new
 * focused line, and Open places a view in a tab keyed by entity id.
 */
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.Common
{
  /// <summary>
  /// Простой просмотр объекта другого модуля (документа, товара, заказа...): сверху его поля (название - значение),
  /// снизу его строки (первое свойство-список) с их полями. Строка, равная focusedItem или ссылающаяся на него, выделяется.
  /// </summary>
  public class PlainObjectView : UserControl, IIncomingDocumentSetProduct
  {
    public PlainObjectView()
    {
      Header = new DataGridView { Dock = DockStyle.Top, Height = 200 };
      Items = new DataGridView { Dock = DockStyle.Fill };
      foreach (var grid in new[] { Header, Items })
      {
        grid.ReadOnly = true;
        grid.AllowUserToAddRows = false;
        grid.RowHeadersVisible = false;
        grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
      }
      // Docking is laid out from the last-added control backwards, so Header, added last, takes
      // its top strip first and the Fill grid gets what remains; swapping the two Add calls puts
      // the items grid under the header.
      Controls.Add(Items);
      Controls.Add(Header);
    }

    public PlainObjectView(object value, object focusedItem = null)
      : this()
    {
      SetObject(value, focusedItem);
    }

    /// <summary>Показанный объект</summary>
    public object Value { get; private set; }

    /// <summary>Поля объекта</summary>
    public DataGridView Header { get; private set; }

    /// <summary>Строки объекта</summary>
    public DataGridView Items { get; private set; }

    /// <summary>Показывает объект value; строка focusedItem выделяется.</summary>
    public void SetObject(object value, object focusedItem = null)
    {
      Value = value;
      Header.Rows.Clear();
      Header.Columns.Clear();
      Items.Rows.Clear();
      Items.Columns.Clear();
      Header.Columns.Add("Field", "Поле");
      Header.Columns.Add("Value", "Значение");
      // Only the first list property fills the items grid; later list properties are skipped and
      // are not shown as fields either.
      IList items = null;
      foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(value))
      {
        var propertyValue = property.GetValue(value);
        if (propertyValue is IList && !(propertyValue is string))
        {
          items = items ?? (IList)propertyValue;
          continue;
        }
        Header.Rows.Add(property.DisplayName, propertyValue == null ? string.Empty : propertyValue.ToString());
      }
      if (items != null && items.Count > 0)
      {
        // Columns come from the first element's properties, and those same descriptors are reused
        // to read every element.
        var properties = TypeDescriptor.GetProperties(items[0]).Cast<PropertyDescriptor>().ToList();
        properties.ForEach(property => Items.Columns.Add(property.Name, property.DisplayName));
        foreach (var item in items)
        {
          var index = Items.Rows.Add(properties.Select(property => (object)(property.GetValue(item) ?? string.Empty).ToString()).ToArray());
          // A row is selected when it equals the focus or any of its property values does, e.g. a
          // document line whose product property equals the focused product; a null focus selects
          // nothing.
          Items.Rows[index].Selected = focusedItem != null && (Equals(item, focusedItem) || properties.Any(property => Equals(property.GetValue(item), focusedItem)));
        }
      }
    }

    /// <summary>Выделяет строку товара productId, если показан документ documentId.</summary>
    public void SetProduct(System.Guid documentId, System.Guid productId)
    {
      var entity = Value as Entity;
      // Other documents and non-entity values are left untouched; a match re-renders everything
      // with the entity for productId as the focus.
      if (entity != null && entity.Id == documentId)
      {
        SetObject(Value, EntityManager.INSTANCE.GetEntity(productId));
      }
    }

    /// <summary>Открывает просмотр объекта во вкладке (для сущности - одна вкладка на объект).</summary>
    public static PlainObjectView Open(object value, string caption, object focusedItem = null)
    {
      var entity = value as Entity;
      // Entities reuse one tab id per Id; other objects get a fresh Guid and so always a new id.
      var id = "PlainObjectView" + (entity != null ? entity.Id.ToString() : System.Guid.NewGuid().ToString());
      var view = new PlainObjectView(value, focusedItem);
      TabManager.INSTANCE.AddOrSelectPage(view, caption, id);
      // The view is read back by id from the tab manager rather than returned directly.
      return (PlainObjectView)TabManager.INSTANCE.GetControlById(id);
    }
  }
}
