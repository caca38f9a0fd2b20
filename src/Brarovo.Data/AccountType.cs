/*
 * Lists the four account types as EnumClass values; Parse and the caption tables find each one by
 * the string it carries.
 */
using Brarovo.Common;

namespace Brarovo.Data
{
  /// <summary>Тип счета.</summary>
  public sealed class AccountType : EnumClass<AccountType>
  {
    public static readonly AccountType INVENTORY_ASSETS = new AccountType("INVENTORY_ASSETS");
    public static readonly AccountType DEBTS_OF_COUNTERAGENTS = new AccountType("DEBTS_OF_COUNTERAGENTS");
    public static readonly AccountType EXPENSES = new AccountType("EXPENSES");
    public static readonly AccountType INCOME = new AccountType("INCOME");

    /// <summary>
    /// The private constructor limits the values to the static fields above.
    /// </summary>
    private AccountType(string value)
      : base(value)
    {
    }
  }
}
