using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Прайс-листы поставщиков на сервере.</summary>
  public interface ISupplierPriceListService
  {
    /// <summary>Прайс-листы всех поставщиков, действующие в этот день, со всеми строками (и удаленными).</summary>
    IServiceMethodCall<List<SupplierPriceList>> GetAllPrices(DateTime date);

    /// <summary>Сохраняет прайс-листы со строками.</summary>
    IServiceMethodCall<object> SaveOrUpdatePriceLists(List<SupplierPriceList> priceLists);
  }
}
