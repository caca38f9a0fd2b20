// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка сводной формы движения товара.
using System;
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Reports.GoodMoveSummaryReport
{
  /// <summary>Строка сводной формы "Движение товара": операции дня с одним контрагентом.</summary>
  public class GoodMoveSummaryReportTemplateItem
  {
    public GoodMoveSummaryReportTemplateItem(DateTime date, string descriptionLeft, string descriptionRight, decimal averageCost, decimal incomingAmount, decimal incomingSum, decimal outgoingAmount, decimal outgoingSum, decimal balanceAmount, decimal balanceSum)
    {
      Date = date;
      DescriptionLeft = descriptionLeft;
      DescriptionRight = descriptionRight;
      AverageCost = averageCost;
      IncomingAmount = incomingAmount;
      IncomingSum = incomingSum;
      OutgongAmount = outgoingAmount;
      OutgoingSum = outgoingSum;
      BalanceAmount = balanceAmount;
      BalanceSum = balanceSum;
    }

    [DisplayName("Дата")]
    public DateTime Date { get; private set; }

    [DisplayName("Операция")]
    public string DescriptionLeft { get; private set; }

    [DisplayName("Контрагент, склад")]
    public string DescriptionRight { get; private set; }

    [DisplayName("Средняя себестоимость")]
    public decimal AverageCost { get; private set; }

    [DisplayName("Приход, кол-во")]
    public decimal IncomingAmount { get; private set; }

    [DisplayName("Приход, сумма")]
    public decimal IncomingSum { get; private set; }

    [DisplayName("Расход, кол-во")]
    public decimal OutgongAmount { get; private set; }

    [DisplayName("Расход, сумма")]
    public decimal OutgoingSum { get; private set; }

    [DisplayName("Остаток, кол-во")]
    public decimal BalanceAmount { get; private set; }

    [DisplayName("Остаток, сумма")]
    public decimal BalanceSum { get; private set; }
  }
}
