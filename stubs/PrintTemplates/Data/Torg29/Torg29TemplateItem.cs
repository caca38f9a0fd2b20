// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка товарного отчета.
using System;
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Data.Torg29
{
  /// <summary>Строка товарного отчета (ТОРГ-29, ОП-14): документ прихода или расхода.</summary>
  public abstract class Torg29TemplateItem
  {
    protected Torg29TemplateItem(string direction, string reportName, DateTime date, string number, decimal goodsSum, decimal containerSum,
                                 decimal documentSum, string outgoneStore, string incomeStore)
    {
      Direction = direction;
      ReportName = reportName;
      Date = date;
      Number = number;
      GoodsSum = goodsSum;
      ContainerSum = containerSum;
      DocumentSum = documentSum;
      OutgoneStore = outgoneStore;
      IncomeStore = incomeStore;
    }

    /// <summary>Приход или расход</summary>
    [DisplayName("Операция")]
    public string Direction { get; private set; }

    /// <summary>Название документа</summary>
    [DisplayName("Документ")]
    public string ReportName { get; private set; }

    /// <summary>Дата документа</summary>
    [DisplayName("Дата")]
    public DateTime Date { get; private set; }

    /// <summary>Номер документа</summary>
    [DisplayName("Номер")]
    public string Number { get; private set; }

    /// <summary>Сумма по товарам (у расхода отрицательная)</summary>
    [DisplayName("Сумма, товары")]
    public decimal GoodsSum { get; private set; }

    /// <summary>Сумма по таре</summary>
    [DisplayName("Сумма, тара")]
    public decimal ContainerSum { get; private set; }

    [DisplayName("Сумма документа")]
    public decimal DocumentSum { get; private set; }

    /// <summary>Склад-отправитель</summary>
    [DisplayName("Откуда")]
    public string OutgoneStore { get; private set; }

    /// <summary>Склад-получатель</summary>
    [DisplayName("Куда")]
    public string IncomeStore { get; private set; }
  }
}
