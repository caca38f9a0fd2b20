// Стенд DevExpress (Utils): написан по вызовам программы.
using System;

namespace DevExpress.Utils
{
  /// <summary>Формат показа значения: тип и строка формата.</summary>
  public class FormatInfo
  {
    string formatString = string.Empty;
    FormatType formatType;

    public string FormatString
    {
      get { return formatString; }
      set { formatString = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); }
    }

    public FormatType FormatType
    {
      get { return formatType; }
      set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); }
    }

    internal event EventHandler Changed;

    /// <summary>Текст значения по формату ("n2", "dd.MM.yyyy" или "{0:n2}").</summary>
    internal string Format(object value)
    {
      if (value == null || value is DBNull)
      {
        return string.Empty;
      }
      // FormatType is ignored here, whereas DevExpress skips FormatString when FormatType is None.
      var format = FormatString;
      if (string.IsNullOrEmpty(format))
      {
        return Convert.ToString(value);
      }
      try
      {
        if (format.Contains("{0"))
        {
          return string.Format(format, value);
        }
        var formattable = value as IFormattable;
        return formattable != null ? formattable.ToString(format, null) : Convert.ToString(value);
      }
      catch (FormatException)
      {
        return Convert.ToString(value);
      }
    }
  }
}
