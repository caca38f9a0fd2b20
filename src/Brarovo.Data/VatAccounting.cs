/*
 * Names the two ways prices can treat VAT, included in the price or not; the private constructor
 * keeps the set closed.
 */
using Brarovo.Common;

namespace Brarovo.Data
{
  /// <summary>Учет НДС в ценах.</summary>
  public sealed class VatAccounting : EnumClass<VatAccounting>
  {
    public static readonly VatAccounting VAT_INCLUDED_IN_PRICE = new VatAccounting("VAT_INCLUDED_IN_PRICE");
    public static readonly VatAccounting VAT_NOT_INCLUDED_IN_PRICE = new VatAccounting("VAT_NOT_INCLUDED_IN_PRICE");

    private VatAccounting(string value)
      : base(value)
    {
    }
  }
}
