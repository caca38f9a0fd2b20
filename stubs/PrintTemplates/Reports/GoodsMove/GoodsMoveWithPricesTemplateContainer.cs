// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): ведомость в ценах продажи.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Печатная форма "Оборотно-сальдовая ведомость в ценах продажи".</summary>
  public class GoodsMoveWithPricesTemplateContainer : PrintTemplateContainer<GoodsMoveTemplateProperties, GoodsMoveWithPricesTemplateItem>
  {
    public GoodsMoveWithPricesTemplateContainer(GoodsMoveTemplateProperties properties, List<GoodsMoveWithPricesTemplateItem> items)
      : base("Оборотно-сальдовая ведомость в ценах продажи", properties, items)
    {
    }
  }
}
