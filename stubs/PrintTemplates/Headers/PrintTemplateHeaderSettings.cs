// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): реквизиты организации в шапке формы.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Headers
{
  /// <summary>Реквизиты шапки печатной формы: организация и структурное подразделение.</summary>
  public class PrintTemplateHeaderSettings
  {
    public PrintTemplateHeaderSettings(string companyName, string development)
    {
      CompanyName = companyName;
      Development = development;
    }

    [DisplayName("Организация")]
    public string CompanyName { get; private set; }

    [DisplayName("Структурное подразделение")]
    public string Development { get; private set; }
  }
}
