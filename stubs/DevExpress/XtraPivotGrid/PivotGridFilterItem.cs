// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Пункт окна фильтра поля: значение (или «пустые»), его текст и отметка.
  /// </summary>
  public class PivotGridFilterItem
  {
    internal PivotGridFilterItem(object value, string text, bool isBlank, bool isChecked)
    {
      Value = value;
      Text = text;
      IsBlank = isBlank;
      IsChecked = isChecked;
      IsVisible = true;
    }

    public bool IsBlank { get; private set; }

    public bool IsVisible { get; set; }

    internal object Value { get; private set; }

    internal string Text { get; private set; }

    internal bool IsChecked { get; set; }

    public override string ToString()
    {
      return Text;
    }
  }
}
