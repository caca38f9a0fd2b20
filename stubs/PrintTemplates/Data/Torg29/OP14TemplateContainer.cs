// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): форма ОП-14 по данным товарного отчета.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Data.Torg29
{
  /// <summary>Печатная форма "Форма ОП-14" по данным товарного отчета.</summary>
  public class OP14TemplateContainer : Torg29FormTemplateContainer
  {
    public OP14TemplateContainer(Torg29TemplateProperties properties, IEnumerable<Torg29TemplateItemIn> itemsIn, IEnumerable<Torg29TemplateItemOut> itemsOut)
      : base("Форма ОП-14", properties, itemsIn, itemsOut)
    {
    }
  }
}
