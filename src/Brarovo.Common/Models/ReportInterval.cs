/*
 * Holds a report period whose start and end dates are both optional.
 */
using System;

namespace Brarovo.Common.Models
{
  /// <summary>Период отчета.</summary>
  public class ReportInterval
  {
    public DateTime? From { get; set; }

    public DateTime? To { get; set; }
  }
}
