// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): печатные формы по данным товарного отчета.
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Data.Torg29
{
  /// <summary>Создает печатные формы по шапке и строкам товарного отчета.</summary>
  public static class Torg29ContainerCreator
  {
    /// <summary>Товарный отчет ТОРГ-29.</summary>
    public static PrintTemplateContainer CreateTorg29Container(Torg29TemplateProperties properties,
                                                               IEnumerable<Torg29TemplateItemIn> itemsIn, IEnumerable<Torg29TemplateItemOut> itemsOut)
    {
      return new Torg29TemplateContainer(properties, itemsIn, itemsOut);
    }

    /// <summary>Форма ОП-14.</summary>
    public static PrintTemplateContainer CreateOP14Container(Torg29TemplateProperties properties,
                                                             IEnumerable<Torg29TemplateItemIn> itemsIn, IEnumerable<Torg29TemplateItemOut> itemsOut)
    {
      return new OP14TemplateContainer(properties, itemsIn, itemsOut);
    }
  }
}
