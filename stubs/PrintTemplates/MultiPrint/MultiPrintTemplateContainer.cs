// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): форма по нескольким документам.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Печатная форма по нескольким документам: шапка - склады и период, строки - документы.</summary>
  public class MultiPrintTemplateContainer : PrintTemplateContainer<MultiPrintTemplateProperties, MultiPrintTemplateItem>
  {
    public MultiPrintTemplateContainer(string templateName, MultiPrintTemplateProperties properties, List<MultiPrintTemplateItem> items)
      : base(templateName, properties, items)
    {
    }
  }
}
