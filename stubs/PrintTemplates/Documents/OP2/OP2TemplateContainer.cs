// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): форма ОП-2.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Documents.OP2
{
  /// <summary>Печатная форма "Форма ОП-2".</summary>
  public class OP2TemplateContainer : PrintTemplateContainer<OP2TemplateProperties, OP2TemplateItem>
  {
    public OP2TemplateContainer(OP2TemplateProperties properties, List<OP2TemplateItem> items)
      : base("Форма ОП-2", properties, items)
    {
    }
  }
}
