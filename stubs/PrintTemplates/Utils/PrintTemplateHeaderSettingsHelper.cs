// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): шапка формы по выбранным складам.
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.PrintTemplates.Headers;

namespace Brarovo.UI.PrintTemplates.Utils
{
  /// <summary>Реквизиты шапки печатной формы по складам отчета.</summary>
  public static class PrintTemplateHeaderSettingsHelper
  {
    /// <summary>
    /// Организация - подразделения, которым принадлежат склады (без складов - подразделение этого сервера);
    /// структурное подразделение - склады.
    /// </summary>
    public static PrintTemplateHeaderSettings Create(IEnumerable<Store> stores)
    {
      var storeList = (stores ?? Enumerable.Empty<Store>()).Where(store => store != null).Distinct().ToList();
      var departments = storeList.Select(store => store.DepartmentEntity).Where(department => department != null).Distinct().ToList();
      if (departments.Count == 0)
      {
        var setup = EntityManager.INSTANCE.GetAll<CompanySetup>().FirstOrDefault();
        if (setup != null && setup.Department != null)
        {
          departments.Add(setup.Department);
        }
      }
      return new PrintTemplateHeaderSettings(
        string.Join(", ", departments.Select(department => department.NameLocal).ToArray()),
        string.Join(", ", storeList.Select(store => store.NameLocal).ToArray()));
    }
  }
}
