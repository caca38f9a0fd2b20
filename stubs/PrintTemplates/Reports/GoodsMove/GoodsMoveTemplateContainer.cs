// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): оборотно-сальдовая ведомость.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Печатная форма "Оборотно-сальдовая ведомость".</summary>
  public class GoodsMoveTemplateContainer : PrintTemplateContainer<GoodsMoveTemplateProperties, GoodsMoveTemplateItem>
  {
    public GoodsMoveTemplateContainer(GoodsMoveTemplateProperties properties, List<GoodsMoveTemplateItem> items)
      : base("Оборотно-сальдовая ведомость", properties, items)
    {
    }
  }
}
