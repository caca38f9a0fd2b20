// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): товарный отчет с приходом и расходом.
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.UI.PrintTemplates.Data.Torg29
{
  /// <summary>Печатная форма товарного отчета: шапка, строки прихода, затем строки расхода.</summary>
  public abstract class Torg29FormTemplateContainer : PrintTemplateContainer
  {
    protected Torg29FormTemplateContainer(string templateName, Torg29TemplateProperties properties,
                                          IEnumerable<Torg29TemplateItemIn> itemsIn, IEnumerable<Torg29TemplateItemOut> itemsOut)
      : base(templateName)
    {
      Properties = properties;
      ItemsIn = (itemsIn ?? Enumerable.Empty<Torg29TemplateItemIn>()).ToList();
      ItemsOut = (itemsOut ?? Enumerable.Empty<Torg29TemplateItemOut>()).ToList();
    }

    /// <summary>Шапка формы</summary>
    public Torg29TemplateProperties Properties { get; private set; }

    /// <summary>Строки прихода</summary>
    public List<Torg29TemplateItemIn> ItemsIn { get; private set; }

    /// <summary>Строки расхода</summary>
    public List<Torg29TemplateItemOut> ItemsOut { get; private set; }
  }
}
