/*
 * Describes one product line of a document in one direction for the goods report. It adds the
 * product, quantity, cost and VAT figures to the base record. Read-only text properties pull names
 * from the product and from its unit, category, accounting category, type and parent group, giving
 * an empty string where the product or that part is null.
 */
using Brarovo.Data;

namespace Brarovo.Common.Models.Records
{
  /// <summary>Строка товарного отчета по товарам: товар документа в одном направлении.</summary>
  public class Torg29GoodsRecord : Torg29RecordBase
  {
    public Product Nomenclature { get; set; }

    /// <summary>Количество в основной единице (расход - со знаком минус)</summary>
    public decimal AmountInMeasureUnit { get; set; }

    public decimal CostPricePerUnit { get; set; }


    /// <summary>Себестоимость (расход - со знаком минус)</summary>
    public decimal CostPrice { get; set; }

    public decimal CostPriceWithoutNDS { get; set; }

    public decimal NDSPercent { get; set; }

    public decimal NDSSum { get; set; }

    public decimal CostPriceWithNDS
    {
      // This value is derived, not stored: 100 without VAT plus 20 VAT gives 120, and changing
      // either part changes it.
      get { return CostPriceWithoutNDS + NDSSum; }
    }

    public string ProductCode
    {
      get { return Nomenclature == null ? string.Empty : Nomenclature.Num; }
    }

    public string NomenclatureAsString
    {
      get { return Nomenclature == null ? string.Empty : Nomenclature.NameLocal; }
    }

    public string MeasureUnitAsString
    {
      get { return Nomenclature == null || Nomenclature.MainUnit == null ? string.Empty : Nomenclature.MainUnit.NameLocal; }
    }

    public string CategoryAsString
    {
      get { return Nomenclature == null || Nomenclature.Category == null ? string.Empty : Nomenclature.Category.NameLocal; }
    }

    public string AccountingCategoryAsString
    {
      get { return Nomenclature == null || Nomenclature.AccountingCategory == null ? string.Empty : Nomenclature.AccountingCategory.NameLocal; }
    }

    public string ProductType
    {
      // The type is rendered with ToString, while the other text properties use NameLocal.
      get { return Nomenclature == null || Nomenclature.Type == null ? string.Empty : Nomenclature.Type.ToString(); }
    }

    public string ParentGroupAsString
    {
      get { return Nomenclature == null || Nomenclature.Parent == null ? string.Empty : Nomenclature.Parent.NameLocal; }
    }
  }
}
