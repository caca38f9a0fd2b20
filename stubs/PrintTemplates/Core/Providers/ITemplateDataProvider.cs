// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): данные отчета для пользовательских шаблонов.
namespace Brarovo.UI.PrintTemplates.Core.Providers
{
  /// <summary>Данные отчета, которые экран передает пользовательским шаблонам печати.</summary>
  public interface ITemplateDataProvider
  {
  }
}
