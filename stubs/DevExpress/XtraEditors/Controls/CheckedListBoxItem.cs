// Стенд DevExpress (XtraEditors.Controls): написан по вызовам программы.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
  /// <summary>Элемент списка с флажком (CheckedComboBoxEdit).</summary>
  public class CheckedListBoxItem
  {
    CheckState checkState;

    /// <summary>
    /// This constructor is internal and takes only a value, while DevExpress's public constructors
    /// can also take a description.
    /// </summary>
    internal CheckedListBoxItem(object value)
    {
      Value = value;
    }

    public object Value { get; }

    public CheckState CheckState
    {
      get { return checkState; }
      set
      {
        if (checkState != value)
        {
          checkState = value;
          CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
      }
    }

    internal event EventHandler CheckStateChanged;

    public override string ToString()
    {
      return Value?.ToString() ?? string.Empty;
    }
  }
}
