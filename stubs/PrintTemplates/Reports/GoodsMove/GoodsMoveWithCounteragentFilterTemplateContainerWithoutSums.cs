// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): бланк заказа без сумм.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Печатная форма "Бланк заказа (без сумм)".</summary>
  public class GoodsMoveWithCounteragentFilterTemplateContainerWithoutSums : PrintTemplateContainer<GoodsMoveWithCounteragentFilterTemplateProperties, GoodsMoveWithCounteragentFilterTemplateItemWithoutSums>
  {
    public GoodsMoveWithCounteragentFilterTemplateContainerWithoutSums(GoodsMoveWithCounteragentFilterTemplateProperties properties, List<GoodsMoveWithCounteragentFilterTemplateItemWithoutSums> items)
      : base("Бланк заказа (без сумм)", properties, items)
    {
    }
  }
}
