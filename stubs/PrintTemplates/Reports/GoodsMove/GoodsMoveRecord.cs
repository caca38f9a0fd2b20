// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка оборотно-сальдовой ведомости для пользовательских шаблонов.
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Строка ведомости: товар и количество, НДС, сумма по видам движения (виды, которых нет в отчете, - null).</summary>
  public class GoodsMoveRecord
  {
    public Product Product { get; set; }
    public DataContainer RemainsStart { get; set; }
    public DataContainer RemainsEnd { get; set; }
    public DataContainer Invoice { get; set; }
    public DataContainer Sale { get; set; }
    public DataContainer Transfer { get; set; }
    public DataContainer Writeoff { get; set; }
    public DataContainer InventoryExcess { get; set; }
    public DataContainer InventoryShortage { get; set; }
    public DataContainer Inventory { get; set; }
    public DataContainer OutgoingInvoice { get; set; }
    public DataContainer Production { get; set; }
    public DataContainer Transformation { get; set; }
    public DataContainer Returned { get; set; }
    public DataContainer Dissasemble { get; set; }
    public decimal SalePrice { get; set; }

    /// <summary>Количество, НДС и сумма одного вида движения.</summary>
    public class DataContainer
    {
      public decimal? Amount { get; set; }
      public decimal? Nds { get; set; }
      public decimal? Sum { get; set; }
    }
  }
}
