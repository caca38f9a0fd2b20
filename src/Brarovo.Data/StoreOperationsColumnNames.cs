/*
 * Lists the report columns whose captions can be renamed, each as an instance built from a
 * field-identifier string. FieldIdentifer hands that string back, and
 * GetColumnNameByFieldIdentifer passes a string through Parse to get the instance again. A column
 * Tag from the grid can therefore become a key of StoreSummaryReportSettings.ColumnCaptions and
 * back.
 */
using Brarovo.Common;

namespace Brarovo.Data
{
  /// <summary>Колонки отчета по складским операциям, подписи которых можно переименовать.</summary>
  public sealed class StoreOperationsColumnNames : EnumClass<StoreOperationsColumnNames>
  {
    /// <summary>
    /// DATE and DATE_AND_TIME are separate columns, so each can carry its own caption.
    /// </summary>
    public static readonly StoreOperationsColumnNames DATE = new StoreOperationsColumnNames("Date");
    public static readonly StoreOperationsColumnNames DATE_AND_TIME = new StoreOperationsColumnNames("DateAndTime");
    public static readonly StoreOperationsColumnNames DOCUMENT_TYPE = new StoreOperationsColumnNames("DocumentType");
    public static readonly StoreOperationsColumnNames DOCUMENT_NUM = new StoreOperationsColumnNames("DocumentNum");
    public static readonly StoreOperationsColumnNames STORE = new StoreOperationsColumnNames("Store");
    public static readonly StoreOperationsColumnNames ACCOUNT = new StoreOperationsColumnNames("Account");
    public static readonly StoreOperationsColumnNames COUNTER_AGENT = new StoreOperationsColumnNames("CounterAgent");
    /// <summary>
    /// The FIRST_PRODUCT_ columns and the SECONDARY_PRODUCT_ columns run in parallel; only the
    /// first group has an amount-share column.
    /// </summary>
    public static readonly StoreOperationsColumnNames FIRST_PRODUCT_CODE = new StoreOperationsColumnNames("FirstProductCode");
    public static readonly StoreOperationsColumnNames FIRST_PRODUCT = new StoreOperationsColumnNames("FirstProduct");
    public static readonly StoreOperationsColumnNames FIRST_PRODUCT_GROUP = new StoreOperationsColumnNames("FirstProductGroup");
    public static readonly StoreOperationsColumnNames FIRST_PRODUCT_CATEGORY = new StoreOperationsColumnNames("FirstProductCategory");
    public static readonly StoreOperationsColumnNames FIRST_PRODUCT_MEASURE_UNIT = new StoreOperationsColumnNames("FirstProductMeasureUnit");
    public static readonly StoreOperationsColumnNames FIRST_PRODUCT_AMOUNT = new StoreOperationsColumnNames("FirstProductAmount");
    public static readonly StoreOperationsColumnNames FIRST_PRODUCT_AVERAGE_COST = new StoreOperationsColumnNames("FirstProductAverageCost");
    /// <summary>
    /// The identifier string, FirstProductAmountPartInTotalAmount, is longer than the field name,
    /// and lookups go by the string, so a Tag must use this full text.
    /// </summary>
    public static readonly StoreOperationsColumnNames FIRST_PRODUCT_AMOUNT_PART = new StoreOperationsColumnNames("FirstProductAmountPartInTotalAmount");
    public static readonly StoreOperationsColumnNames SECONDARY_PRODUCT_CODE = new StoreOperationsColumnNames("SecondaryProductCode");
    public static readonly StoreOperationsColumnNames SECONDARY_PRODUCT = new StoreOperationsColumnNames("SecondaryProduct");
    public static readonly StoreOperationsColumnNames SECONDARY_PRODUCT_GROUP = new StoreOperationsColumnNames("SecondaryProductGroup");
    public static readonly StoreOperationsColumnNames SECONDARY_PRODUCT_CATEGORY = new StoreOperationsColumnNames("SecondaryProductCategory");
    public static readonly StoreOperationsColumnNames SECONDARY_PRODUCT_MEASURE_UNIT = new StoreOperationsColumnNames("SecondaryProductMeasureUnit");
    public static readonly StoreOperationsColumnNames SECONDARY_PRODUCT_AMOUNT = new StoreOperationsColumnNames("SecondaryProductAmount");
    public static readonly StoreOperationsColumnNames SECONDARY_PRODUCT_AVERAGE_COST = new StoreOperationsColumnNames("SecondaryProductAverageCost");
    /// <summary>
    /// Sum, NdsPercent, SumNDS and SumWithoutNDS are the exact strings FieldIdentifer returns,
    /// including the upper-case NDS in two of them.
    /// </summary>
    public static readonly StoreOperationsColumnNames SUM = new StoreOperationsColumnNames("Sum");
    public static readonly StoreOperationsColumnNames NDS_PERCENT = new StoreOperationsColumnNames("NdsPercent");
    public static readonly StoreOperationsColumnNames SUM_NDS = new StoreOperationsColumnNames("SumNDS");
    public static readonly StoreOperationsColumnNames SUM_WITHOUT_NDS = new StoreOperationsColumnNames("SumWithoutNDS");

    /// <summary>
    /// The constructor is private, so these 26 fields are the only instances there can be.
    /// </summary>
    private StoreOperationsColumnNames(string value)
      : base(value)
    {
    }

    /// <summary>Идентификатор поля (Tag колонки)</summary>
    public string FieldIdentifer
    {
      get { return _Value; }
    }

    /// <summary>Колонка по идентификатору поля или null.</summary>
    public static StoreOperationsColumnNames GetColumnNameByFieldIdentifer(string fieldIdentifer)
    {
      return Parse(fieldIdentifer);
    }
  }
}
