// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): расширенная оборотно-сальдовая ведомость.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Печатная форма "Расширенная оборотно-сальдовая ведомость".</summary>
  public class GoodsMoveExTemplateContainer : PrintTemplateContainer<GoodsMoveExTemplateProperties, GoodsMoveExTemplateItem>
  {
    public GoodsMoveExTemplateContainer(GoodsMoveExTemplateProperties properties, List<GoodsMoveExTemplateItem> items)
      : base("Расширенная оборотно-сальдовая ведомость", properties, items)
    {
    }

    /// <summary>Показывает форму в окне предварительного просмотра; owner - окно-владелец (может быть null).</summary>
    public void ShowReport(IWin32Window owner)
    {
      PrintTemplateProvider.Instance.Show(this, false, owner);
    }
  }
}
