// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка прихода товарного отчета.
using System;

namespace Brarovo.UI.PrintTemplates.Data.Torg29
{
  /// <summary>Строка прихода товарного отчета.</summary>
  public class Torg29TemplateItemIn : Torg29TemplateItem
  {
    public Torg29TemplateItemIn(string reportName, DateTime date, string number, decimal goodsSum, decimal containerSum,
                                decimal documentSum, string outgoneStore, string incomeStore)
      : base("Приход", reportName, date, number, goodsSum, containerSum, documentSum, outgoneStore, incomeStore)
    {
    }
  }
}
