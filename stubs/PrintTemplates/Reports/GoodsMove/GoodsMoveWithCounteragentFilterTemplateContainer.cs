// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): бланк заказа.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Печатная форма "Бланк заказа".</summary>
  public class GoodsMoveWithCounteragentFilterTemplateContainer : PrintTemplateContainer<GoodsMoveWithCounteragentFilterTemplateProperties, GoodsMoveWithCounteragentFilterTemplateItem>
  {
    public GoodsMoveWithCounteragentFilterTemplateContainer(GoodsMoveWithCounteragentFilterTemplateProperties properties, List<GoodsMoveWithCounteragentFilterTemplateItem> items)
      : base("Бланк заказа", properties, items)
    {
    }
  }
}
