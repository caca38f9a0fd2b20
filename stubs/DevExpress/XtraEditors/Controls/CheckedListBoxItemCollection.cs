// Стенд DevExpress (XtraEditors.Controls): написан по вызовам программы.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
  /// <summary>Элементы CheckedComboBoxEdit; Add оборачивает значение в CheckedListBoxItem.</summary>
  public class CheckedListBoxItemCollection : IEnumerable
  {
    readonly List<CheckedListBoxItem> items = new List<CheckedListBoxItem>();

    internal event EventHandler Changed;

    internal List<CheckedListBoxItem> Items => items;

    public int Add(object value)
    {
      var item = value as CheckedListBoxItem ?? new CheckedListBoxItem(value);
      item.CheckStateChanged += (sender, e) => OnChanged();
      items.Add(item);
      OnChanged();
      return items.Count - 1;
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
