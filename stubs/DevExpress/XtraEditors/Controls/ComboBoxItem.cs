// Стенд DevExpress (XtraEditors.Controls): написан по вызовам программы.
namespace DevExpress.XtraEditors.Controls
{
  /// <summary>Обёртка значения для списка ComboBoxEdit (список хранит само значение).</summary>
  public class ComboBoxItem
  {
    public ComboBoxItem(object value)
    {
      Value = value;
    }

    internal object Value { get; }

    public override string ToString()
    {
      return Value?.ToString() ?? string.Empty;
    }
  }
}
