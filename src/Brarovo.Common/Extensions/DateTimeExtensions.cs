/*
 * Provides date helpers that drop the time part and format date periods as comma-separated text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Common.Extensions
{
  /// <summary>Расширения дат.</summary>
  public static class DateTimeExtensions
  {
    /// <summary>Дата без времени.</summary>
    public static DateTime TruncateTime(this DateTime value)
    {
      return value.Date;
    }

    /// <summary>Периоды через запятую: "01.12.2026 - 05.12.2026, 07.12.2026" (период без конца - одна дата).</summary>
    public static string DatesToStr(this IEnumerable<Pair<DateTime?, DateTime?>> periods)
    {
      // A period prints as a range only when Second has a value that differs from First:
      // (01.12.2026, 05.12.2026) gives "01.12.2026 - 05.12.2026", while (07.12.2026, null) or
      // (07.12.2026, 07.12.2026) gives "07.12.2026"; a null First formats as empty text.
      return string.Join(", ", periods.Select(period => period.Second.HasValue && period.Second != period.First
        ? string.Format("{0:dd.MM.yyyy} - {1:dd.MM.yyyy}", period.First, period.Second)
        : string.Format("{0:dd.MM.yyyy}", period.First)).ToArray());
    }
  }
}
