// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): модели данных пользовательских шаблонов.
namespace Brarovo.UI.PrintTemplates.Models.Common
{
  /// <summary>Модель данных, для которой пишется пользовательский шаблон печати.</summary>
  public enum TemplateModelType
  {
    /// <summary>Товарный отчет ТОРГ-29</summary>
    Torg29,

    /// <summary>Оборотно-сальдовая ведомость</summary>
    StoreMove
  }
}
