using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Отчет о движении товара.</summary>
  public interface IGoodMoveReportService
  {
    /// <summary>
    /// Остаток товара на складах перед dateFrom и его движения по этим складам с dateFrom по dateTo (целыми днями)
    /// с нарастающим остатком; при includeCostDetalization - партии FIFO, израсходованные каждым движением.
    /// </summary>
    IServiceMethodCall<GoodMoveReportData> GetProductMoveReport(Product product, ICollection<Store> stores, DateTime dateFrom, DateTime dateTo, bool includeCostDetalization);
  }
}
