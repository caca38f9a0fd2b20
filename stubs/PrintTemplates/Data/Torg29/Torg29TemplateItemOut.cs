// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка расхода товарного отчета.
using System;
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Data.Torg29
{
  /// <summary>Строка расхода товарного отчета.</summary>
  public class Torg29TemplateItemOut : Torg29TemplateItem
  {
    public Torg29TemplateItemOut(string reportName, DateTime date, string number, decimal goodsSum, decimal containerSum,
                                 decimal documentSum, string outgoneStore, string incomeStore, bool isSaleOrOutgoingInvoice)
      : base("Расход", reportName, date, number, goodsSum, containerSum, documentSum, outgoneStore, incomeStore)
    {
      IsSaleOrOutgoingInvoice = isSaleOrOutgoingInvoice;
    }

    /// <summary>Реализация: акт реализации или расходная накладная</summary>
    [DisplayName("Реализация")]
    public bool IsSaleOrOutgoingInvoice { get; private set; }
  }
}
