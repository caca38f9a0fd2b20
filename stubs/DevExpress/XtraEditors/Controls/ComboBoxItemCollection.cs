// Стенд DevExpress (XtraEditors.Controls): написан по вызовам программы.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
  /// <summary>Элементы ComboBoxEdit: любые объекты.</summary>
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
      items.Add(item);
      OnChanged();
      return items.Count - 1;
    }

    public void AddRange(ICollection collection)
    {
      foreach (var item in collection)
      {
        items.Add(item);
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

    void OnChanged()
    {
      Changed?.Invoke(this, EventArgs.Empty);
    }
  }
}
