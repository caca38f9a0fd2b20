// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): товарный отчет ТОРГ-29.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Data.Torg29
{
  /// <summary>Печатная форма "Товарный отчет (ТОРГ-29)".</summary>
  public class Torg29TemplateContainer : Torg29FormTemplateContainer
  {
    public Torg29TemplateContainer(Torg29TemplateProperties properties, IEnumerable<Torg29TemplateItemIn> itemsIn, IEnumerable<Torg29TemplateItemOut> itemsOut)
      : base("Товарный отчет (ТОРГ-29)", properties, itemsIn, itemsOut)
    {
    }
  }
}
