using Brarovo.Common;

namespace Brarovo.Data
{
  /// <summary>Метод учета себестоимости подразделения.</summary>
  public sealed class AccountingMethod : EnumClass<AccountingMethod>
  {
    /// <summary>По средней себестоимости</summary>
    public static readonly AccountingMethod AVERAGE = new AccountingMethod("AVERAGE");

    /// <summary>По партиям: первыми расходуются первые поступившие</summary>
    public static readonly AccountingMethod FIFO = new AccountingMethod("FIFO");

    private AccountingMethod(string value)
      : base(value)
    {
    }
  }
}
