/*
 * Fixed set of report date groupings as singletons, each holding a code for the enum base and a
 * display text for ToString; GetPeriodStart maps a date to its period start by comparing the
 * current instance with them.
 */
using System;
using Brarovo.Common;

namespace Brarovo.Data
{
  /// <summary>Группировка отчета по датам.</summary>
  public sealed class DateDetalization : EnumClass<DateDetalization>
  {
    public static readonly DateDetalization DAY = new DateDetalization("DAY", "По дням");
    public static readonly DateDetalization WEEK = new DateDetalization("WEEK", "По неделям");
    public static readonly DateDetalization MONTH = new DateDetalization("MONTH", "По месяцам");
    public static readonly DateDetalization QUARTER = new DateDetalization("QUARTER", "По кварталам");
    public static readonly DateDetalization YEAR = new DateDetalization("YEAR", "По годам");
    public static readonly DateDetalization TOTAL_ONLY = new DateDetalization("TOTAL_ONLY", "Без группировки");

    private readonly string text;

    private DateDetalization(string value, string text)
      : base(value)
    {
      this.text = text;
    }

    /// <summary>Начало периода, в который попадает дата (для TOTAL_ONLY - начало всего периода from).</summary>
    public DateTime GetPeriodStart(DateTime date, DateTime from)
    {
      date = date.Date;
      // Weeks start on Monday: Sunday is DayOfWeek 0, so (0 + 6) % 7 = 6 steps it back six days to
      // the previous Monday.
      if (Equals(WEEK)) return date.AddDays(-(((int)date.DayOfWeek + 6) % 7));
      if (Equals(MONTH)) return new DateTime(date.Year, date.Month, 1);
      // Month 8 gives (8 - 1) / 3 * 3 + 1 = 7, so any August date maps to 1 July.
      if (Equals(QUARTER)) return new DateTime(date.Year, (date.Month - 1) / 3 * 3 + 1, 1);
      if (Equals(YEAR)) return new DateTime(date.Year, 1, 1);
      return Equals(TOTAL_ONLY) ? from.Date : date;
    }

    public override string ToString()
    {
      return text;
    }
  }
}
