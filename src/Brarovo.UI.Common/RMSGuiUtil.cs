using System;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
  /// <summary>Проверки учетного периода.</summary>
  public static class RMSGuiUtil
  {
    /// <summary>Дата раньше начала открытого периода (попадает в закрытый период).</summary>
    public static bool LessThanPeriodStart(this DateTime date)
    {
      var closedUntil = CompanySetup.INSTANCE.PeriodClosedUntil;
      return closedUntil.HasValue && date.Date <= closedUntil.Value.Date;
    }
  }
}
