// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): шапка товарного отчета.
using System;
using System.ComponentModel;
using Brarovo.UI.PrintTemplates.Headers;

namespace Brarovo.UI.PrintTemplates.Data.Torg29
{
  /// <summary>Шапка товарного отчета (ТОРГ-29, ОП-14): реквизиты, период и итоги.</summary>
  public class Torg29TemplateProperties
  {
    public Torg29TemplateProperties(PrintTemplateHeaderSettings headerSettings, string documentNumber, string okpoCode, DateTime dateFrom, DateTime dateTo, string responsiblePersonPosition, string responsiblePersonName, decimal startBalance, decimal endBalance, decimal incomeSum, decimal incomeWithBalanceSum, decimal incomeContainerSum, decimal incomeWithBalanceContainerSum, decimal outcomeSum, decimal outcomeContainerSum)
    {
      HeaderSettings = headerSettings;
      DocumentNumber = documentNumber;
      OkpoCode = okpoCode;
      DateFrom = dateFrom;
      DateTo = dateTo;
      ResponsiblePersonPosition = responsiblePersonPosition;
      ResponsiblePersonName = responsiblePersonName;
      StartBalance = startBalance;
      EndBalance = endBalance;
      IncomeSum = incomeSum;
      IncomeWithBalanceSum = incomeWithBalanceSum;
      IncomeContainerSum = incomeContainerSum;
      IncomeWithBalanceContainerSum = incomeWithBalanceContainerSum;
      OutcomeSum = outcomeSum;
      OutcomeContainerSum = outcomeContainerSum;
    }

    /// <summary>Реквизиты организации</summary>
    public PrintTemplateHeaderSettings HeaderSettings { get; private set; }

    [DisplayName("Номер документа")]
    public string DocumentNumber { get; private set; }

    [DisplayName("Код по ОКПО")]
    public string OkpoCode { get; private set; }

    [DisplayName("Период с")]
    public DateTime DateFrom { get; private set; }

    [DisplayName("Период по")]
    public DateTime DateTo { get; private set; }

    [DisplayName("Материально ответственное лицо, должность")]
    public string ResponsiblePersonPosition { get; private set; }

    [DisplayName("Материально ответственное лицо")]
    public string ResponsiblePersonName { get; private set; }

    [DisplayName("Остаток на начало")]
    public decimal StartBalance { get; private set; }

    [DisplayName("Остаток на конец")]
    public decimal EndBalance { get; private set; }

    [DisplayName("Приход, товары")]
    public decimal IncomeSum { get; private set; }

    [DisplayName("Итого с остатком, товары")]
    public decimal IncomeWithBalanceSum { get; private set; }

    [DisplayName("Приход, тара")]
    public decimal IncomeContainerSum { get; private set; }

    [DisplayName("Итого с остатком, тара")]
    public decimal IncomeWithBalanceContainerSum { get; private set; }

    [DisplayName("Расход, товары")]
    public decimal OutcomeSum { get; private set; }

    [DisplayName("Расход, тара")]
    public decimal OutcomeContainerSum { get; private set; }
  }
}
