using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
  /// <summary>Прайс-листы поставщиков с сервера.</summary>
  public class SupplierPriceRepository
  {
    public static readonly SupplierPriceRepository Instance = new SupplierPriceRepository();

    /// <summary>Прайс-листы, действующие в этот день, со всеми строками; при ошибке сервера (о ней сказано пользователю) - пусто.</summary>
    public IEnumerable<SupplierPriceList> GetAllPrices(Control owner, DateTime date)
    {
      var helper = new AsyncCallHelper<List<SupplierPriceList>>(owner);
      return helper.Call(ServiceClientFactory.SupplierPriceListService.GetAllPrices(date))
        ? helper.Value
        : new List<SupplierPriceList>();
    }

    /// <summary>Сохраняет прайс-листы; true, если сервер их сохранил.</summary>
    /// <param name="checkConflicts">Не используется стендом</param>
    /// <param name="showErrors">Не используется: об ошибке сервера сообщается всегда</param>
    public bool SaveOrUpdatePriceList(Control owner, List<SupplierPriceList> priceLists, bool checkConflicts, bool showErrors)
    {
      return new AsyncCallHelper(owner).Call(ServiceClientFactory.SupplierPriceListService.SaveOrUpdatePriceLists(priceLists));
    }
  }
}
