namespace Brarovo.Data
{
  /// <summary>Локализуемая строка (имя, комментарий).</summary>
  public class LocalizableValue
  {
    public LocalizableValue()
      : this(string.Empty)
    {
    }

    public LocalizableValue(string local)
    {
      Local = local;
    }

    /// <summary>Текст на текущем языке</summary>
    public string Local { get; set; }

    /// <summary>Текст на текущем языке (для имен, которые хранятся строкой).</summary>
    public static implicit operator string(LocalizableValue value)
    {
      return value == null ? null : value.Local;
    }

    public override string ToString()
    {
      return Local;
    }
  }
}
