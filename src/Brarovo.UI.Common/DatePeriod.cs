namespace Brarovo.UI.Common
{
  /// <summary>Стандартный период отчета, см. <see cref="PeriodControl.SetPeriod"/>.</summary>
  public enum DatePeriod
  {
    /// <summary>Текущий день</summary>
    CurrentDay,

    /// <summary>Вчера</summary>
    PreviousDay,

    /// <summary>Текущая неделя (с понедельника по воскресенье)</summary>
    CurrentWeek,

    /// <summary>Прошлая неделя</summary>
    PreviousWeek,

    /// <summary>Текущий месяц</summary>
    CurrentMonth,

    /// <summary>Прошлый месяц</summary>
    PreviousMonth,

    /// <summary>Текущий год</summary>
    CurrentYear,

    /// <summary>Прошлый год</summary>
    PreviousYear
  }
}
