// Стенд DevExpress (XtraEditors.Controls): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
  /// <summary>Кнопки редактора.</summary>
  public class EditorButtonCollection : IEnumerable
  {
    readonly List<EditorButton> buttons = new List<EditorButton>();

    public void AddRange(EditorButton[] items)
    {
      buttons.AddRange(items);
    }

    public IEnumerator GetEnumerator()
    {
      return buttons.GetEnumerator();
    }
  }
}
