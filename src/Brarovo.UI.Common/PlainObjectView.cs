using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Framework.Data;
using DevExpress.XtraEditors;

namespace Brarovo.UI.Common
{
  /// <summary>Простой просмотр объекта другого модуля: поля заголовка и таблица строк.</summary>
  public class PlainObjectView : XtraUserControl
  {
    public PlainObjectView(object value)
    {
      Value = value;
      var properties = TypeDescriptor.GetProperties(value).Cast<PropertyDescriptor>()
        .Where(p => p.IsBrowsable && p.ComponentType != typeof(Entity)).ToList();
      var items = properties.Select(p => p.GetValue(value)).OfType<IList>().FirstOrDefault();
      var header = new Label { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(4) };
      header.Text = string.Join("\n", properties.Where(p => !typeof(IEnumerable).IsAssignableFrom(p.PropertyType) || p.PropertyType == typeof(string))
        .Select(p => p.DisplayName + ": " + p.GetValue(value)));
      var table = new DataGridView
      {
        Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
        AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, DataSource = items
      };
      Controls.Add(table);
      Controls.Add(header);
    }

    /// <summary>Показанный объект</summary>
    public object Value { get; private set; }
  }
}
