// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): контейнер формы "шапка и строки".
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Печатная форма из шапки (свойства TProperties) и таблицы строк TItem.</summary>
  public abstract class PrintTemplateContainer<TProperties, TItem> : PrintTemplateContainer
  {
    protected PrintTemplateContainer(string templateName, TProperties properties, List<TItem> items)
      : base(templateName)
    {
      Properties = properties;
      Items = items ?? new List<TItem>();
    }

    /// <summary>Шапка формы</summary>
    public TProperties Properties { get; private set; }

    /// <summary>Строки формы</summary>
    public List<TItem> Items { get; private set; }
  }
}
