/*
 * Holds the date range and report name for a custom report; the constructor sets all three, and
 * they stay writable afterward.
 */
using System;

namespace Brarovo.UI {
    public class CustomizeReportSettings {
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public string ReportName { get; set; }

        public CustomizeReportSettings(DateTime dateFrom, DateTime dateTo, string reportName) {
            DateFrom = dateFrom;
            DateTo = dateTo;
            ReportName = reportName;
        }
    }
}
