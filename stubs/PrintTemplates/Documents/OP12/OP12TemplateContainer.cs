// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): форма ОП-12.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Documents.OP12
{
  /// <summary>Печатная форма "Форма ОП-12".</summary>
  public class OP12TemplateContainer : PrintTemplateContainer<OP12TemplateProperties, OP12TemplateItem>
  {
    public OP12TemplateContainer(OP12TemplateProperties properties, List<OP12TemplateItem> items)
      : base("Форма ОП-12", properties, items)
    {
    }
  }
}
