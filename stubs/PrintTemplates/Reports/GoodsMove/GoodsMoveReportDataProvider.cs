// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): данные оборотно-сальдовой ведомости для пользовательских шаблонов.
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Core.Providers;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Строки и условия ведомости, которые получает пользовательский шаблон.</summary>
  public class GoodsMoveReportDataProvider : ITemplateDataProvider
  {
    public GoodsMoveReportDataProvider(List<GoodsMoveRecord> records, GoodsMoveReportProperties properties)
    {
      Records = records;
      Properties = properties;
    }

    public List<GoodsMoveRecord> Records { get; private set; }

    public GoodsMoveReportProperties Properties { get; private set; }
  }
}
