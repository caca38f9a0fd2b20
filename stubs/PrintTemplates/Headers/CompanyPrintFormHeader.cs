// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): организация и подразделение для шапки формы.
namespace Brarovo.UI.PrintTemplates.Headers
{
  /// <summary>Организация и структурное подразделение, собранные экраном для шапки печатной формы.</summary>
  public class CompanyPrintFormHeader
  {
    public CompanyPrintFormHeader(string companyName, string orgDevelopment)
    {
      CompanyName = companyName;
      OrgDevelopment = orgDevelopment;
    }

    /// <summary>Организация</summary>
    public string CompanyName { get; private set; }

    /// <summary>Структурное подразделение</summary>
    public string OrgDevelopment { get; private set; }
  }
}
