// Стенд DevExpress (XtraEditors.Controls): написан по вызовам программы.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
  /// <summary>Элементы ComboBoxEdit: любые объекты; ComboBoxItem разворачивается в своё значение.</summary>
  public class ComboBoxItemCollection : IEnumerable
  {
    readonly List<object> items = new List<object>();

    internal event EventHandler Changed;

    public object this[int index] => items[index];

    internal int Count => items.Count;

    internal int IndexOf(object value)
    {
      return items.IndexOf(value);
    }

    public int Add(object item)
    {
      items.Add(Unwrap(item));
      OnChanged();
      return items.Count - 1;
    }

    public void AddRange(ICollection collection)
    {
      foreach (var item in collection)
      {
        items.Add(Unwrap(item));
      }
      OnChanged();
    }

    public void Clear()
    {
      items.Clear();
      OnChanged();
    }

    public IEnumerator GetEnumerator()
    {
      return items.GetEnumerator();
    }

    static object Unwrap(object item)
    {
      var comboBoxItem = item as ComboBoxItem;
      return comboBoxItem != null ? comboBoxItem.Value : item;
    }

    void OnChanged()
    {
      Changed?.Invoke(this, EventArgs.Empty);
    }
  }
}
