using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.Common
{
  /// <summary>
  /// Простой экран другого модуля (редактор документа, товара...): во вкладке показывает поля объекта
  /// и его строки (списки объектов) таблицами, только для просмотра.
  /// </summary>
  public class PlainObjectView : UserControl
  {
    public PlainObjectView(object value)
    {
      Value = value;
      var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
      var fields = new ListView { View = View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.Nonclickable, Width = 600, Height = 200, Name = "fields" };
      fields.Columns.Add("Поле", 200);
      fields.Columns.Add("Значение", 380);
      layout.Controls.Add(fields);
      foreach (var property in Properties(value))
      {
        var propertyValue = property.GetValue(value, null);
        var list = propertyValue as IList;
        if (list != null && !(propertyValue is string))
        {
          layout.Controls.Add(new Label { Text = property.Name, AutoSize = true });
          layout.Controls.Add(new DataGridView
          {
            DataSource = list, ReadOnly = true, Width = 800, Height = 200, AllowUserToAddRows = false, Name = property.Name
          });
        }
        else
        {
          fields.Items.Add(new ListViewItem(new[] { property.Name, Convert.ToString(propertyValue) }));
        }
      }
      Controls.Add(layout);
    }

    /// <summary>Показываемый объект</summary>
    public object Value { get; private set; }

    /// <summary>Открывает (или выбирает уже открытую) вкладку с объектом.</summary>
    public static void Open(object value, string caption)
    {
      var entity = value as Entity;
      var id = "PlainObjectView" + (entity != null ? entity.Id.ToString() : caption);
      TabManager.INSTANCE.AddOrSelectPage(new PlainObjectView(value), caption, id);
    }

    private static PropertyInfo[] Properties(object value)
    {
      return value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                  .Where(property => property.CanRead && property.GetIndexParameters().Length == 0).ToArray();
    }
  }
}
