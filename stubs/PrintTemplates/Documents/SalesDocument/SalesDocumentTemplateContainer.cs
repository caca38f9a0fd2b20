// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): акт реализации.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Documents.SalesDocument
{
  /// <summary>Печатная форма "Акт реализации".</summary>
  public class SalesDocumentTemplateContainer : PrintTemplateContainer<SalesDocumentTemplateProperties, SalesDocumentTemplateItem>
  {
    public SalesDocumentTemplateContainer(SalesDocumentTemplateProperties properties, List<SalesDocumentTemplateItem> items)
      : base("Акт реализации", properties, items)
    {
    }
  }
}
