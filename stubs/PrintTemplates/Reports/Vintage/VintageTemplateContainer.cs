// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): отчет о продажах.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Reports.Vintage
{
  /// <summary>Печатная форма "Отчет о продажах".</summary>
  public class VintageTemplateContainer : PrintTemplateContainer<VintageTemplateProperties, VintageTemplateItem>
  {
    public VintageTemplateContainer(VintageTemplateProperties properties, List<VintageTemplateItem> items)
      : base("Отчет о продажах", properties, items)
    {
    }
  }
}
