// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): форма ОП-9.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Documents.OP9
{
  /// <summary>Печатная форма "Форма ОП-9".</summary>
  public class OP9TemplateContainer : PrintTemplateContainer<OP9TemplateProperties, OP9TemplateItem>
  {
    public OP9TemplateContainer(OP9TemplateProperties properties, List<OP9TemplateItem> items)
      : base("Форма ОП-9", properties, items)
    {
    }
  }
}
