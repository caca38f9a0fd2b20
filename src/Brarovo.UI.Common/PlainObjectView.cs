using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.Common
{
  /// <summary>
  /// Простой показ объекта другого модуля: его поля (открытые свойства, кроме списков) в заголовке
  /// и строки его первого списка в таблице.
  /// </summary>
  public class PlainObjectView : UserControl
  {
    private readonly Label header = new Label { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(4) };
    private readonly DataGridView items = new DataGridView
    {
      Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
      AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
    };

    public PlainObjectView()
    {
      Controls.Add(items);
      Controls.Add(header);
    }

    public PlainObjectView(object value)
      : this()
    {
      SetObject(value);
    }

    /// <summary>Показанный объект</summary>
    public object Value { get; private set; }

    /// <summary>Таблица строк объекта</summary>
    public DataGridView Items
    {
      get { return items; }
    }

    public void SetObject(object value)
    {
      Value = value;
      var properties = value == null ? new System.Reflection.PropertyInfo[0] : value.GetType().GetProperties();
      var list = properties.Where(p => typeof(IEnumerable).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(string))
                           .Select(p => p.GetValue(value, null) as IEnumerable).FirstOrDefault();
      header.Text = string.Join("\n", properties.Where(p => !typeof(IEnumerable).IsAssignableFrom(p.PropertyType) || p.PropertyType == typeof(string))
                                                .Select(p => p.Name + ": " + p.GetValue(value, null)));
      items.DataSource = null;
      items.DataSource = list as IList ?? (list == null ? null : list.Cast<object>().ToList());
    }

    /// <summary>Открывает объект во вкладке с заголовком caption (одна вкладка на сущность).</summary>
    public static void Open(object value, string caption)
    {
      var entity = value as Entity;
      var id = "PlainObjectView" + (entity != null ? entity.Id.ToString() : caption);
      TabManager.INSTANCE.AddOrSelectPage(new PlainObjectView(value), caption, id);
    }
  }
}
