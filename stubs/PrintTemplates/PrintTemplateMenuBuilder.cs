// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): меню пользовательских шаблонов печати.
using System.Windows.Forms;
using DevExpress.XtraBars;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Models.Common;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>
  /// Заполняет подменю пользовательскими шаблонами печати для данных отчета.
  /// В стенде пользовательских шаблонов нет: подменю пустое и недоступно.
  /// </summary>
  public class PrintTemplateMenuBuilder
  {
    public PrintTemplateMenuBuilder(TemplateModelType modelType)
    {
      ModelType = modelType;
    }

    /// <summary>Модель данных, для которой ищутся шаблоны</summary>
    public TemplateModelType ModelType { get; private set; }

    /// <summary>Строит подменю шаблонов: owner - экран, dataProvider - данные для печати, subItem - подменю.</summary>
    public void Build(Control owner, ITemplateDataProvider dataProvider, BarSubItem subItem)
    {
      subItem.LinksPersistInfo.Clear();
      subItem.Enabled = false;
    }
  }
}
