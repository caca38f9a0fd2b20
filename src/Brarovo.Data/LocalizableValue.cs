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

    public override string ToString()
    {
      return Local;
    }
  }
}
