// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): контейнер данных печатной формы.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>
  /// Данные печатной формы, которые заполняет программа. Окно просмотра читает их отражением:
  /// открытые свойства - значения шапки, коллекции - строки таблицы.
  /// </summary>
  public abstract class PrintTemplateContainer
  {
    protected PrintTemplateContainer(string templateName)
    {
      TemplateName = templateName;
    }

    /// <summary>Название печатной формы: заголовок окна просмотра и имя файла выгрузки</summary>
    [Browsable(false)]
    public string TemplateName { get; private set; }
  }
}
