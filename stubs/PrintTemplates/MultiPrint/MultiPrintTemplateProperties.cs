// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): шапка формы по нескольким документам.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>Шапка формы по нескольким документам: склады и период (у сводной формы).</summary>
  public class MultiPrintTemplateProperties
  {
    public MultiPrintTemplateProperties(string stores, string period)
    {
      Stores = stores;
      Period = period;
    }

    [DisplayName("Склады")]
    public string Stores { get; private set; }

    [DisplayName("Период")]
    public string Period { get; private set; }
  }
}
