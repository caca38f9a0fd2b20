// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): шапка сводной формы движения товара.
using System;
using System.ComponentModel;
using Brarovo.UI.PrintTemplates.Headers;

namespace Brarovo.UI.PrintTemplates.Reports.GoodMoveSummaryReport
{
  /// <summary>Шапка сводной формы "Движение товара".</summary>
  public class GoodMoveSummaryReportTemplateProperties
  {
    public GoodMoveSummaryReportTemplateProperties(PrintTemplateHeaderSettings headerSettings, DateTime dateFrom, DateTime dateTo, string productName, string unitName, decimal initialAmount, decimal initialSum, decimal reportAmountBalance)
    {
      HeaderSettings = headerSettings;
      DateFrom = dateFrom;
      DateTo = dateTo;
      ProductName = productName;
      UnitName = unitName;
      InitialAmount = initialAmount;
      InitialSum = initialSum;
      ReportAmountBalance = reportAmountBalance;
    }

    /// <summary>Реквизиты организации</summary>
    public PrintTemplateHeaderSettings HeaderSettings { get; private set; }

    [DisplayName("Период с")]
    public DateTime DateFrom { get; private set; }

    [DisplayName("Период по")]
    public DateTime DateTo { get; private set; }

    [DisplayName("Товар")]
    public string ProductName { get; private set; }

    [DisplayName("Единица измерения")]
    public string UnitName { get; private set; }

    [DisplayName("Остаток на начало, кол-во")]
    public decimal InitialAmount { get; private set; }

    [DisplayName("Остаток на начало, сумма")]
    public decimal InitialSum { get; private set; }

    [DisplayName("Остаток на конец, кол-во")]
    public decimal ReportAmountBalance { get; private set; }
  }
}
