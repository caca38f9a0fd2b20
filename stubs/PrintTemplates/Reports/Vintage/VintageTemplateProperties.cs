// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): шапка отчета о продажах.
using System.ComponentModel;
using Brarovo.UI.PrintTemplates.Headers;

namespace Brarovo.UI.PrintTemplates.Reports.Vintage
{
  /// <summary>Шапка отчета о продажах.</summary>
  public class VintageTemplateProperties
  {
    public VintageTemplateProperties(PrintTemplateHeaderSettings headerSettings, string period)
    {
      HeaderSettings = headerSettings;
      Period = period;
    }

    /// <summary>Реквизиты организации</summary>
    public PrintTemplateHeaderSettings HeaderSettings { get; private set; }

    [DisplayName("Период")]
    public string Period { get; private set; }
  }
}
