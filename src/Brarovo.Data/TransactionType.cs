using Brarovo.Common;

namespace Brarovo.Data
{
  /// <summary>Тип складской проводки, не связанной с документом.</summary>
  public sealed class TransactionType : EnumClass<TransactionType>
  {
    public static readonly TransactionType STORE_COST_CORRECTION = new TransactionType("STORE_COST_CORRECTION");

    private TransactionType(string value)
      : base(value)
    {
    }
  }
}
