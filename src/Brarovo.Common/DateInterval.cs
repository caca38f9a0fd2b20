using System;

namespace Brarovo.Common
{
  /// <summary>Интервал дат; границы могут быть не заданы.</summary>
  public class DateInterval
  {
    public DateInterval()
    {
    }

    public DateInterval(DateTime? from, DateTime? to)
    {
      From = from;
      To = to;
    }

    /// <summary>Начало</summary>
    public DateTime? From { get; set; }

    /// <summary>Конец</summary>
    public DateTime? To { get; set; }
  }
}
