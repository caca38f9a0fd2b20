// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): данные товарного отчета для пользовательских шаблонов.
using System.Collections.Generic;
using Brarovo.Common.Models.Records;
using Brarovo.UI.PrintTemplates.Core.Providers;

namespace Brarovo.UI.PrintTemplates.Data.Torg29
{
  /// <summary>Строки и итоги товарного отчета, которые получает пользовательский шаблон.</summary>
  public class TradeReportDataProvider : ITemplateDataProvider
  {
    public TradeReportDataProvider(List<Torg29RecordBase> records, TradeReportProperties properties)
    {
      Records = records;
      Properties = properties;
    }

    public List<Torg29RecordBase> Records { get; private set; }

    public TradeReportProperties Properties { get; private set; }
  }
}
