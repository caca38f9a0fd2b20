/*
 * Defines the closed set of dimensions that a store operations report can be grouped by.
 * StoreOperationsReportGrouping keeps them in a HashSet, so any mix can be chosen and each appears
 * at most once, and SettingsComment prints the chosen ones by local name.
 */
using Brarovo.Common;

namespace Brarovo.Data
{
  /// <summary>Детализация (группировка) отчета по складским операциям.</summary>
  public sealed class StoreOperationsDetalization : EnumClass<StoreOperationsDetalization>
  {
    /// <summary>
    /// OPERATION through SECONDARY_COUNTERAGENT group by the operation itself; the remaining values
    /// group by the primary or secondary product and its group, category or VAT.
    /// </summary>
    public static readonly StoreOperationsDetalization OPERATION = new StoreOperationsDetalization("OPERATION");
    public static readonly StoreOperationsDetalization OPERATION_TYPE = new StoreOperationsDetalization("OPERATION_TYPE");
    public static readonly StoreOperationsDetalization OPERATIONAL_DATE = new StoreOperationsDetalization("OPERATIONAL_DATE");
    public static readonly StoreOperationsDetalization STORE = new StoreOperationsDetalization("STORE");
    public static readonly StoreOperationsDetalization SECONDARY_ACCOUNT = new StoreOperationsDetalization("SECONDARY_ACCOUNT");
    public static readonly StoreOperationsDetalization SECONDARY_COUNTERAGENT = new StoreOperationsDetalization("SECONDARY_COUNTERAGENT");
    public static readonly StoreOperationsDetalization PRODUCT = new StoreOperationsDetalization("PRODUCT");
    public static readonly StoreOperationsDetalization PRODUCT_GROUP = new StoreOperationsDetalization("PRODUCT_GROUP");
    public static readonly StoreOperationsDetalization PRODUCT_CATEGORY = new StoreOperationsDetalization("PRODUCT_CATEGORY");
    public static readonly StoreOperationsDetalization PRODUCT_NDS = new StoreOperationsDetalization("PRODUCT_NDS");
    public static readonly StoreOperationsDetalization PRODUCT_NDS_PERCENT = new StoreOperationsDetalization("PRODUCT_NDS_PERCENT");
    public static readonly StoreOperationsDetalization SECONDARY_PRODUCT = new StoreOperationsDetalization("SECONDARY_PRODUCT");
    public static readonly StoreOperationsDetalization SECONDARY_PRODUCT_GROUP = new StoreOperationsDetalization("SECONDARY_PRODUCT_GROUP");
    public static readonly StoreOperationsDetalization SECONDARY_PRODUCT_CATEGORY = new StoreOperationsDetalization("SECONDARY_PRODUCT_CATEGORY");

    /// <summary>
    /// The constructor is private, so no other values can be created and the grouping set can only
    /// hold these fourteen.
    /// </summary>
    private StoreOperationsDetalization(string value)
      : base(value)
    {
    }
  }
}
