// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): шапка бланка заказа.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Шапка бланка заказа: шапка ведомости и поставщик.</summary>
  public class GoodsMoveWithCounteragentFilterTemplateProperties
  {
    public GoodsMoveWithCounteragentFilterTemplateProperties(GoodsMoveTemplateProperties properties, string counteragentName)
    {
      Properties = properties;
      CounteragentName = counteragentName;
    }

    /// <summary>Шапка оборотно-сальдовой ведомости</summary>
    public GoodsMoveTemplateProperties Properties { get; private set; }

    [DisplayName("Поставщик")]
    public string CounteragentName { get; private set; }
  }
}
