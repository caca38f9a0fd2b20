// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка формы движения товара.
using System;
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Reports.GoodMoveReport
{
  /// <summary>Строка формы "Движение товара": операция документа.</summary>
  public class GoodMoveReportTemplateItem
  {
    public GoodMoveReportTemplateItem(DateTime dateTime, string docNum, string documentContext1, string documentContext2, decimal costPerUnit, string incomeAmount, string incomeSum, string outcomeAmount, string outcomeSum, decimal balance, decimal sumBalance, string comment)
    {
      DateTime = dateTime;
      DocNum = docNum;
      DocumentContext1 = documentContext1;
      DocumentContext2 = documentContext2;
      CostPerUnit = costPerUnit;
      IncomeAmount = incomeAmount;
      IncomeSum = incomeSum;
      OutcomeAmount = outcomeAmount;
      OutcomeSum = outcomeSum;
      Balance = balance;
      SumBalance = sumBalance;
      Comment = comment;
    }

    [DisplayName("Дата и время")]
    public DateTime DateTime { get; private set; }

    [DisplayName("Номер документа")]
    public string DocNum { get; private set; }

    [DisplayName("Документ")]
    public string DocumentContext1 { get; private set; }

    [DisplayName("Контрагент, склад")]
    public string DocumentContext2 { get; private set; }

    [DisplayName("Себестоимость единицы")]
    public decimal CostPerUnit { get; private set; }

    [DisplayName("Приход, кол-во")]
    public string IncomeAmount { get; private set; }

    [DisplayName("Приход, сумма")]
    public string IncomeSum { get; private set; }

    [DisplayName("Расход, кол-во")]
    public string OutcomeAmount { get; private set; }

    [DisplayName("Расход, сумма")]
    public string OutcomeSum { get; private set; }

    [DisplayName("Остаток, кол-во")]
    public decimal Balance { get; private set; }

    [DisplayName("Остаток, сумма")]
    public decimal SumBalance { get; private set; }

    [DisplayName("Примечание")]
    public string Comment { get; private set; }
  }
}
