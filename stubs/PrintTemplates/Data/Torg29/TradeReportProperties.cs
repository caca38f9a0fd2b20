// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): итоги товарного отчета для пользовательских шаблонов.
using System;

namespace Brarovo.UI.PrintTemplates.Data.Torg29
{
  /// <summary>Период и итоги товарного отчета.</summary>
  public class TradeReportProperties
  {
    public DateTime DateFrom { get; set; }

    public DateTime DateTo { get; set; }

    public decimal IncomeSum { get; set; }

    public decimal OutcomeSum { get; set; }

    public decimal StartSum { get; set; }

    public decimal EndSum { get; set; }
  }
}
