using System;

namespace Brarovo.Data
{
  /// <summary>Дата отчета, передаваемая серверу.</summary>
  public class DateInfo
  {
    public DateInfo(DateTime date)
    {
      Date = date;
    }

    public DateTime Date { get; private set; }
  }
}
