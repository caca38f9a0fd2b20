using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Common.Localization
{
  /// <summary>Названия серверных перечислений на языке интерфейса.</summary>
  public static class BrarovoServerResourcesExtensions
  {
    private static readonly Dictionary<string, string> AccountTypeNames = new Dictionary<string, string>
    {
      { "INVENTORY_ASSETS", "Запасы" },
      { "DEBTS_OF_COUNTERAGENTS", "Расчеты с контрагентами" },
      { "EXPENSES", "Расходы" },
      { "INCOME", "Доходы" }
    };

    public static string GetLocalName(this AccountType type)
    {
      return AccountTypeNames[type._Value];
    }
  }
}
