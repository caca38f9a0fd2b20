using System.Collections.Generic;

namespace Brarovo.Data
{
  /// <summary>Движение одного товара по складам за период (ответ сервера).</summary>
  public class GoodMoveReportData
  {
    public GoodMoveReportData()
    {
      ReportItems = new List<ProductMoveItem>();
    }

    /// <summary>Движения периода по порядку дат</summary>
    public List<ProductMoveItem> ReportItems { get; set; }

    /// <summary>Количество товара на складах на начало периода</summary>
    public decimal? InitialAmount { get; set; }

    /// <summary>Себестоимость остатка на начало периода</summary>
    public decimal? InitialSum { get; set; }
  }
}
